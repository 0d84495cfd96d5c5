/*
 * Holds the arguments of a NavigateError notification. url, frame name and statusCode are untyped
 * objects, so handlers must cast or convert them.
 */
namespace AxBrowserShim
{
    public class _IOTWebBrowserEvents_NavigateErrorEvent
    {
        public object pDisp;
        public object url;
        public object targetFrameName;
        public object statusCode;
        /// <summary>
        /// Writable public field; the constructor only sets its starting value.
        /// </summary>
        public bool cancel;

        public _IOTWebBrowserEvents_NavigateErrorEvent(
            object pDisp,
            object url,
            object targetFrameName,
            object statusCode,
            bool cancel)
        {
            this.pDisp = pDisp;
            this.url = url;
            this.targetFrameName = targetFrameName;
            this.statusCode = statusCode;
            this.cancel = cancel;
        }
    }
}

/*
 * Carries the arguments of a BeforeNavigate notification to handlers as public fields. Most are
 * untyped objects stored exactly as received.
 */
namespace AxBrowserShim
{
    public class _IOTWebBrowserEvents_BeforeNavigateEvent
    {
        public object pDisp;
        public object url;
        public object flags;
        public object targetFrameName;
        public object postData;
        public object headers;
        /// <summary>
        /// Public and writable, so a handler can change it; the constructor only stores the
        /// starting value.
        /// </summary>
        public bool cancel;

        public _IOTWebBrowserEvents_BeforeNavigateEvent(
            object pDisp,
            object url,
            object flags,
            object targetFrameName,
            object postData,
            object headers,
            bool cancel)
        {
            this.pDisp = pDisp;
            this.url = url;
            this.flags = flags;
            this.targetFrameName = targetFrameName;
            this.postData = postData;
            this.headers = headers;
            this.cancel = cancel;
        }
    }
}

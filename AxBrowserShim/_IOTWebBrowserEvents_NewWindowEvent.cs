/*
 * Holds ppDisp and a writable cancel flag, both stored exactly as given.
 */
namespace AxBrowserShim
{
    public class _IOTWebBrowserEvents_NewWindowEvent
    {
        public object ppDisp;
        public bool cancel;

        public _IOTWebBrowserEvents_NewWindowEvent(object ppDisp, bool cancel)
        {
            this.ppDisp = ppDisp;
            this.cancel = cancel;
        }
    }
}

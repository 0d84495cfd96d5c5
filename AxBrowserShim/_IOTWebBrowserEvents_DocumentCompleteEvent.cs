/*
 * Holds the untyped pDisp and url given to DocumentComplete handlers, stored unchanged with no
 * null checks.
 */
namespace AxBrowserShim
{
    public class _IOTWebBrowserEvents_DocumentCompleteEvent
    {
        public object pDisp;
        public object url;

        public _IOTWebBrowserEvents_DocumentCompleteEvent(
            object pDisp,
            object url)
        {
            this.pDisp = pDisp;
            this.url = url;
        }
    }
}

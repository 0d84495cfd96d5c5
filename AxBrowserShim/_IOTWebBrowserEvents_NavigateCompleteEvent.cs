/*
 * Same shape as the DocumentComplete arguments: untyped pDisp and url, stored as received.
 */
namespace AxBrowserShim
{
    public class _IOTWebBrowserEvents_NavigateCompleteEvent
    {
        public object pDisp;
        public object url;

        public _IOTWebBrowserEvents_NavigateCompleteEvent(object pDisp, object url)
        {
            this.pDisp = pDisp;
            this.url = url;
        }
    }
}

/*
 * Wraps the new status text, stored as is with no null check.
 */
namespace AxBrowserShim
{
    public class _IOTWebBrowserEvents_StatusTextChangeEvent
    {
        public string text;

        public _IOTWebBrowserEvents_StatusTextChangeEvent(string text)
        {
            this.text = text;
        }
    }
}

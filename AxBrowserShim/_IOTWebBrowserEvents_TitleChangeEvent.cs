/*
 * Wraps the new title text, stored as is with no null check.
 */
namespace AxBrowserShim
{
    public class _IOTWebBrowserEvents_TitleChangeEvent
    {
        public string text;

        public _IOTWebBrowserEvents_TitleChangeEvent(string text)
        {
            this.text = text;
        }
    }
}

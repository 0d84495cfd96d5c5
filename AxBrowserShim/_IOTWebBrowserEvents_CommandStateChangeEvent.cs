/*
 * Pairs a command number with whether it is enabled; both are stored as received, unchecked.
 */
namespace AxBrowserShim
{
    public class _IOTWebBrowserEvents_CommandStateChangeEvent
    {
        public int command;
        public bool enable;

        public _IOTWebBrowserEvents_CommandStateChangeEvent(int command, bool enable)
        {
            this.command = command;
            this.enable = enable;
        }
    }
}

/*
 * Reports loading progress as two plain ints, stored without checks.
 */
namespace AxBrowserShim
{
    public class _IOTWebBrowserEvents_ProgressChangeEvent
    {
        public int progress;
        /// <summary>
        /// Not checked against progress. A handler working out a fraction, say 40 of 100 giving
        /// 0.4, must guard against a progressMax of 0.
        /// </summary>
        public int progressMax;

        public _IOTWebBrowserEvents_ProgressChangeEvent(int progress, int progressMax)
        {
            this.progress = progress;
            this.progressMax = progressMax;
        }
    }
}

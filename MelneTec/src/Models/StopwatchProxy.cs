/*
 * Gives the whole process a single shared Stopwatch. The private constructor and the static
 * readonly field make Instance always return the same object, created once by type initialization.
 * Every caller therefore shares one start, stop and elapsed time.
 */
using System.Diagnostics;

namespace MelneTec.Models
{
    public class StopwatchProxy
    {
        private Stopwatch _stopwatch;
        private StopwatchProxy()
        {
            this._stopwatch = new Stopwatch();
        }
        public Stopwatch Stopwatch
        {
            get { return _stopwatch; }
        }

        public static StopwatchProxy Instance
        {
            get
            {
                return _stopwatchProxy;
            }
        }

        private static readonly StopwatchProxy _stopwatchProxy = new StopwatchProxy();
    }
}

using System.Diagnostics;

namespace MelneTec.Models {
    /// <summary>
    /// Lazily unshared singleton: one Stopwatch for the whole process. Every caller that starts,
    /// stops or resets it affects all others, and Stopwatch is not thread-safe.
    /// </summary>
    public class StopwatchProxy {
        private static readonly StopwatchProxy _stopwatchProxy = new StopwatchProxy();

        private Stopwatch _stopwatch;

        private StopwatchProxy() {
            _stopwatch = new Stopwatch();
        }

        public Stopwatch Stopwatch {
            get {
                return _stopwatch;
            }
        }

        public static StopwatchProxy Instance {
            get {
                return _stopwatchProxy;
            }
        }
    }
}

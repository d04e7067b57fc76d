/*
 * Event data telling the host which logging action a plug-in requests.
 */
using System;

namespace SequencerPluginContracts
{
    public enum LoggingCommand { clearLog, startLogging, stopLogging, pauseLogging }
    public class LogDataOnOffEventArgs : EventArgs
    {
        public LoggingCommand loggingCommand;
    }
}

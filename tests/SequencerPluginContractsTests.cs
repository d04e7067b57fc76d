/*
 * Tests of the sequencer plug-in contract through the example plug-in and host-side buttons.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using SequencerExample;
using SequencerPluginContracts;
using Xunit;

namespace Tests
{
    public class SequencerPluginContractsTests
    {
        private readonly ExamplePlugin plugin = new ExamplePlugin();
        private readonly Button startStop = new Button();
        private readonly Button restart = new Button();
        private readonly Label status = new Label();

        public SequencerPluginContractsTests()
        {
            plugin.initSequencerConnection(startStop, restart, status);
        }

        [Fact]
        public void EnabledChangeReachesStatusSubscriberWithNewState()
        {
            var seen = new List<bool>();
            plugin.onStatusChange += (s, e) => seen.Add(e.sequencerEnabled);

            plugin.sequencerEnabled = true;
            startStop.PerformClick();

            Assert.Equal(new List<bool> { true, false }, seen);
            Assert.Equal("Sequencer stopped", status.Text);
        }

        [Fact]
        public void RestartSendsLoggingCommandsToLogSubscriber()
        {
            var seen = new List<LoggingCommand>();
            plugin.onLogDataChange += (s, e) => seen.Add(e.loggingCommand);

            restart.PerformClick();

            Assert.Equal(new List<LoggingCommand> { LoggingCommand.clearLog, LoggingCommand.startLogging }, seen);
        }
    }
}

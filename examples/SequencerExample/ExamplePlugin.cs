/*
 * A minimal sequencer plug-in: its own tab page, start/stop toggling the enabled flag and restart
 * asking the host to clear and start the log.
 */
using System;
using System.Windows.Forms;
using SequencerPluginContracts;

namespace SequencerExample
{
    public class ExamplePlugin : ISequencerIOProvider
    {
        private readonly TabPage tabPage = new TabPage("Example");
        private readonly Label stateLabel = new Label { Left = 10, Top = 10, Width = 300 };
        private Label statusLabel;
        private bool enabled;

        public ExamplePlugin()
        {
            tabPage.Controls.Add(new Label { Text = "Example sequencer plug-in", Left = 10, Top = 40, Width = 300 });
            tabPage.Controls.Add(stateLabel);
            ShowState();
        }

        public string sequencerName => "Example";
        public string pluginDescription => "Shows how a plug-in talks to its host";
        public string version => "1.0";
        public TabPage sequencerTabPage => tabPage;

        public event SequencerOnOffEventHandler onStatusChange;
        public event LogDataOnOffEventHandler onLogDataChange;

        /// <summary>
        /// Start/stop toggles the enabled flag; restart asks for a fresh log.
        /// </summary>
        public void initSequencerConnection(Button startStopButton, Button restartButton, Label statusLabel)
        {
            this.statusLabel = statusLabel;
            startStopButton.Click += (s, e) => sequencerEnabled = !sequencerEnabled;
            restartButton.Click += (s, e) =>
            {
                RaiseLog(LoggingCommand.clearLog);
                RaiseLog(LoggingCommand.startLogging);
            };
            ShowState();
        }

        /// <summary>
        /// Setting a new value tells subscribers of onStatusChange.
        /// </summary>
        public bool sequencerEnabled
        {
            get => enabled;
            set
            {
                if (enabled == value) return;
                enabled = value;
                ShowState();
                onStatusChange?.Invoke(this, new SequencerEnableChangeEventArgs { sequencerEnabled = value });
            }
        }

        private void RaiseLog(LoggingCommand command)
        {
            onLogDataChange?.Invoke(this, new LogDataOnOffEventArgs { loggingCommand = command });
        }

        private void ShowState()
        {
            var text = enabled ? "Sequencer running" : "Sequencer stopped";
            stateLabel.Text = text;
            if (statusLabel != null) statusLabel.Text = text;
        }
    }
}

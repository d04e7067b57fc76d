/*
 * The host's part: a form with start/stop, restart and a status label handed to the plug-in,
 * the plug-in's tab page shown, and each event it raises printed.
 */
using System;
using System.Windows.Forms;

namespace SequencerExample
{
    public static class Program
    {
        [STAThread]
        public static void Main()
        {
            var form = new Form { Text = "Sequencer example", Width = 420, Height = 260 };
            var startStop = new Button { Name = "startStop", Text = "Start/Stop", Left = 10, Top = 10, Width = 100 };
            var restart = new Button { Name = "restart", Text = "Restart", Left = 120, Top = 10, Width = 100 };
            var status = new Label { Left = 230, Top = 15, Width = 170 };
            var tabs = new TabControl { Left = 10, Top = 50, Width = 390, Height = 160 };

            var plugin = new ExamplePlugin();
            plugin.onStatusChange += (s, e) => Console.WriteLine("status: enabled=" + e.sequencerEnabled);
            plugin.onLogDataChange += (s, e) => Console.WriteLine("log: " + e.loggingCommand);
            plugin.initSequencerConnection(startStop, restart, status);
            tabs.TabPages.Add(plugin.sequencerTabPage);

            form.Controls.AddRange(new Control[] { startStop, restart, status, tabs });
            Application.Run(form);
        }
    }
}

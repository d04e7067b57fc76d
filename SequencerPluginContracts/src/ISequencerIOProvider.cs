/*
 * Defines what a sequencer plug-in exposes to its host: identifying text, its own tab page, an
 * enabled flag, and two events for on/off and logging changes.
 */
using System;
using System.CodeDom.Compiler;
using System.Windows.Forms;

namespace SequencerPluginContracts
{
    public delegate void SequencerOnOffEventHandler(Object source, SequencerEnableChangeEventArgs e);
    public delegate void LogDataOnOffEventHandler(Object sender, LogDataOnOffEventArgs e);
    public interface ISequencerIOProvider
    {
        string sequencerName { get; }
        string pluginDescription { get; }
        string version { get; }

        /// <summary>
        /// Gives the plug-in the host's buttons and status label to attach to.
        /// </summary>
        void initSequencerConnection(Button startStopButton, Button restartButton, Label statusLabel);
        bool sequencerEnabled { get; set; }
        TabPage sequencerTabPage { get; }


        event SequencerOnOffEventHandler onStatusChange;
        event LogDataOnOffEventHandler onLogDataChange;
    }
}

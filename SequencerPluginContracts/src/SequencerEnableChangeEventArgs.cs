/*
 * Event data carrying a sequencer plug-in's new enabled state.
 */
using System;
using System.Windows.Forms;

namespace SequencerPluginContracts
{
    public class SequencerEnableChangeEventArgs : EventArgs
    {
        public bool sequencerEnabled;

    }
}

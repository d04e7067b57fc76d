using Settings;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using MelneTec.Models;

namespace MelneTec.UserControls
{
    public partial class FanSpeedUserControl : UserControl
    {
        private int _currentPercentagePower = 0;
        private int _currentTrackBarValue = 0;
        private float _currentSpeed = 0;
        private int _frequencyType = 0;

        [Browsable(false)]
        public int CurrentPercentagePower
        {
            get => _currentPercentagePower;
            set => _currentPercentagePower = value;
        }
        public bool AutoMode
        {
            get
            {
                return autoCheckBox.Checked;
            }
            set
            {
                // The other mode is cleared first, so both check boxes are never checked together.
                if(value)
                    maxOutCheckBox.Checked = !value;
                autoCheckBox.Checked = value;
            }
        }
        public bool MaxOutMode
        {
            get
            {
                return maxOutCheckBox.Checked;
            }
            set
            {
                if(value)
                    autoCheckBox.Checked = !value;
                maxOutCheckBox.Checked = value;
            }
        }
        public int CurrentTrackBarValue
        {
            get => _currentTrackBarValue;
            set => _currentTrackBarValue = value;
        }
        [Browsable(false)]
        public float CurrentSpeed
        {
            get => _currentSpeed;
            set
            {
                _currentSpeed = value;
                if (_currentSpeed > (float)minFanSpeedUpDown.Value)
                {
                    // Divides the speed by the width of the min..max range and caps the result at
                    // 100. With min 10 and max 65, a speed of 33 gives 33 / 55 * 100 = 60.
                    var procent = (int)Math.Round(_currentSpeed / (float)(maxFanSpeedUpDown.Value - minFanSpeedUpDown.Value) * 100);
                    actualFanSpeedTrackBar.Value = procent <= 100 ? procent : 100;
                }
            }
        }
        [Browsable(false)]
        public int FrequencyType
        {
            get => _frequencyType;
            set => _frequencyType = value;
        }
        [Browsable(false)]
        public int MinFanSpeed
        {
            get { return (int)minFanSpeedUpDown.Value; }
        }
        [Browsable(false)]
        public int MaxFanSpeed
        {
            get { return (int)maxFanSpeedUpDown.Value; }
        }

        [Browsable(false)]
        public string RpmChannel { get; set; }

        [Browsable(false)]
        public string[] Inputs { get; set; }

        [Browsable(false)]
        public List<RPMChannelSetup> RPMChannelSetups { get; set; } = new List<RPMChannelSetup>();

        public FanSpeedUserControl()
        {
            InitializeComponent();

            // Each bound limits the other, so min can never pass max. With the designer values,
            // min stays at or below 65 and max stays at or above 10.
            maxFanSpeedUpDown.Minimum = minFanSpeedUpDown.Value;
            minFanSpeedUpDown.Maximum = maxFanSpeedUpDown.Value;

            actualFanSpeedTb.Text = actualFanSpeedTrackBar.Value.ToString();
            _currentPercentagePower = actualFanSpeedTrackBar.Value;
        }

        private void minFanSpeedUpDown_ValueChanged(object sender, EventArgs e)
        {
            // Keeps that cross-limit in step whenever min changes.
            maxFanSpeedUpDown.Minimum = (sender as NumericUpDown).Value;
            // The setup is looked up by input name. If the input has no entry, the change only
            // affects the controls.
            var ch = RPMChannelSetups.Where(t => t.ChannelName == RpmChannel).FirstOrDefault();
            if (ch != null)
            {
                ch.FanMinSpeed = (float)(sender as NumericUpDown).Value;
            }
        }
        private void maxFanSpeedUpDown_ValueChanged(object sender, EventArgs e)
        {
            minFanSpeedUpDown.Maximum = (sender as NumericUpDown).Value;
            var ch = RPMChannelSetups.Where(t => t.ChannelName == RpmChannel).FirstOrDefault();
            if (ch != null)
            {
                ch.FanMaxSpeed = (float)(sender as NumericUpDown).Value;
            }
        }

        private void actualFanSpeedTrackBar_ValueChanged(object sender, EventArgs e)
        {
            // An int sender is shown as it is. Any other sender is treated as the TrackBar.
            if(sender.GetType() == typeof(int))
                actualFanSpeedTb.Text = sender.ToString();
            else
                actualFanSpeedTb.Text = (sender as TrackBar).Value.ToString();
            CurrentTrackBarValue = actualFanSpeedTrackBar.Value;
        }

        private void actualFanSpeedTb_Leave(object sender, EventArgs e)
        {
            // The range 0 to 100 matches the slider's Maximum. Other input restores the text from
            // the slider.
            if (Int32.TryParse((sender as TextBox).Text, out int value) && value >= 0 && value <= 100)
            {
                actualFanSpeedTrackBar.Value = value;
                _currentPercentagePower = value;
            }
            else
            {
                (sender as TextBox).Text = actualFanSpeedTrackBar.Value.ToString();
            }
        }

        private void actualFanSpeedTb_KeyDown(object sender, KeyEventArgs e)
        {
            // Moving focus away fires Leave, which commits the typed value.
            if (e.KeyCode == Keys.Return)
                actualFanSpeedTrackBar.Focus();
        }

        private void ActualFanSpeedTrackBar_MouseUp(object sender, MouseEventArgs e)
        {
            actualFanSpeedTb.Text = actualFanSpeedTrackBar.Value.ToString();
            // In auto or max-out mode the slider snaps back to the stored power, so dragging it
            // has no lasting effect.
            if (AutoMode || MaxOutMode)
            {
                actualFanSpeedTrackBar.Value = _currentPercentagePower;
            }
        }

        private decimal CalcActualFanSpeed()
        {
            // Maps the slider percentage onto the min..max range. With min 10, max 65 and the
            // slider at 40, this gives 10 + 55 * 0.4 = 32.
            return minFanSpeedUpDown.Value + ((maxFanSpeedUpDown.Value - minFanSpeedUpDown.Value) * ((actualFanSpeedTrackBar.Value != 0) ? (decimal)actualFanSpeedTrackBar.Value / 100 : 0));
        }

        private void FanSpeedInputComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            RpmChannel = (sender as ComboBox).SelectedItem.ToString();
            var ch = RPMChannelSetups.Where(t => t.ChannelName == RpmChannel).FirstOrDefault();
            if (ch != null)
            {
                // Only types 1 to 3 select a button. Any other value leaves the current selection
                // as it is.
                switch (ch.FrequencyType)
                {
                    case 1: frequencyRadioButton1.Checked = true; break;
                    case 2: frequencyRadioButton2.Checked = true; break;
                    case 3: frequencyRadioButton3.Checked = true; break;
                }
                // Each assignment below fires that control's change handler, which writes the
                // value back into ch.
                rollerRevolutionUpDown.Value = (decimal)ch.RollerRevolution;
                // Min is set while the min control's Maximum still equals the max value shown
                // before. A stored min above that is out of range for the control.
                minFanSpeedUpDown.Value = (decimal)ch.FanMinSpeed;
                maxFanSpeedUpDown.Value = (decimal)ch.FanMaxSpeed;
                autoCheckBox.Checked = ch.AutoMode;
                maxOutCheckBox.Checked = ch.MaxOutMode;
            }
            else
            {
                // These controls are set before the entry is added, so their change handlers find
                // no entry. The new entry keeps the initializer values.
                frequencyRadioButton1.Checked = true;
                rollerRevolutionUpDown.Value = 1.6m;
                minFanSpeedUpDown.Value = 10m;
                maxFanSpeedUpDown.Value = 65;
                autoCheckBox.Checked = false;
                maxOutCheckBox.Checked = false;
                RPMChannelSetups.Add(new RPMChannelSetup
                {
                    ChannelName = RpmChannel,
                    FrequencyType = 1,
                    RollerRevolution = 1.6f,
                    FanMinSpeed = 10,
                    FanMaxSpeed = 100
                });
            }
        }

        private void RollerRevolutionUpDown_ValueChanged(object sender, EventArgs e)
        {
            // The circumference is also saved to the global app settings on every change,
            // including changes made when an input is loaded.
            Properties.Settings.Default.rollerCirc = (float)(sender as NumericUpDown).Value;
            Properties.Settings.Default.Save();
            var ch = RPMChannelSetups.Where(t => t.ChannelName == RpmChannel).FirstOrDefault();
            if (ch != null)
            {
                ch.RollerRevolution = (float)(sender as NumericUpDown).Value;
            }
        }

        private void FrequencyRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            var rb = sender as RadioButton;
            var ch = RPMChannelSetups.Where(t => t.ChannelName == RpmChannel).FirstOrDefault();
            // CheckedChanged fires for the button being unchecked as well, so only the newly
            // checked button updates the type.
            if (rb.Checked)
            {
                // The match is made on the radio button text, so it must equal the designer text
                // exactly. Unknown text falls back to type 1.
                switch (rb.Text)
                {
                    case "2929.68 Hz": FrequencyType = 1; break;
                    case "11718.75 Hz": FrequencyType = 2; break;
                    case "46785 Hz": FrequencyType = 3; break;
                    default: FrequencyType = 1; break;
                }
                if(ch != null)
                {
                    ch.FrequencyType = FrequencyType;
                }
            }
        }

        private void autoCheckBox_Click(object sender, EventArgs e)
        {
            
        }
        private void autoCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if ((sender as CheckBox).Checked)
            {
                maxOutCheckBox.Checked = false;
                actualFanSpeedTrackBar.Enabled = true;
                // The handler does not use its sender, so null is passed just to re-apply the
                // snap-back.
                ActualFanSpeedTrackBar_MouseUp(null, new MouseEventArgs(MouseButtons.Left, 0, 0, 0, 0));
            }
            RpmChannel = fanSpeedInputComboBox.SelectedItem.ToString();
            var ch = RPMChannelSetups.Where(t => t.ChannelName == RpmChannel).FirstOrDefault();
            if (ch == null)
            {
                frequencyRadioButton1.Checked = true;
                rollerRevolutionUpDown.Value = 1.6m;
                minFanSpeedUpDown.Value = 10m;
                maxFanSpeedUpDown.Value = 65;
                autoCheckBox.Checked = false;
                maxOutCheckBox.Checked = false;
                ch = new RPMChannelSetup
                {
                    ChannelName = RpmChannel,
                    FrequencyType = 1,
                    RollerRevolution = 1.6f,
                    FanMinSpeed = 10,
                    FanMaxSpeed = 100
                };
                RPMChannelSetups.Add(ch);
            }
            ch.AutoMode = AutoMode;
        }

        private void maxOutCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if ((sender as CheckBox).Checked)
            {
                autoCheckBox.Checked = false;
                // Max-out disables manual power. Clearing it enables the slider again.
                actualFanSpeedTrackBar.Enabled = false;
                ActualFanSpeedTrackBar_MouseUp(null, new MouseEventArgs(MouseButtons.Left, 0, 0, 0, 0));
            }
            else
            {
                actualFanSpeedTrackBar.Enabled = true;
                ActualFanSpeedTrackBar_MouseUp(null, new MouseEventArgs(MouseButtons.Left, 0, 0, 0, 0));
            }
            RpmChannel = fanSpeedInputComboBox.SelectedItem.ToString();
            var ch = RPMChannelSetups.Where(t => t.ChannelName == RpmChannel).FirstOrDefault();
            if (ch != null)
                ch.MaxOutMode = MaxOutMode;
        }

        public void UpdateFanConfig(IEnumerable<RPMChannelSetup> channelSetups = null)
        {
            // A null argument keeps the current list.
            if(channelSetups != null)
            RPMChannelSetups = channelSetups.ToList();
            // Falls back to the first input when nothing is selected.
            int index = fanSpeedInputComboBox.SelectedIndex == -1 ?0 : fanSpeedInputComboBox.SelectedIndex;
            fanSpeedInputComboBox.SelectedIndex = index;
        }
    }
}

/*
 * Backs a fan-speed settings panel whose controls edit one RPMChannelSetup per input channel, kept
 * in RPMChannelSetups and found by matching ChannelName against RpmChannel, the combo box's
 * selected item. Choosing a channel copies its stored setup into the controls or appends a default
 * one. Each control's change handler then writes its value back into the setup for RpmChannel, so
 * RpmChannel must be set before any control is changed. The min and max speed boxes bound each
 * other and the auto and max-out checkboxes exclude each other. UpdateFanConfig replaces the setup
 * list and reselects a channel.
 */
namespace MelneTec.UserControls
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Forms;
    using MelneTec.Models;
    using YourDyno.Shared.Config;

    public partial class FanSpeedUserControl : UserControl
    {
        /// <summary>
        /// Percentage that the track bar is snapped back to while auto or max-out mode is on.
        /// </summary>
        public int CurrentPercentagePower
        {
            get => _currentPercentagePower;
            set => _currentPercentagePower = value;
        }

        public bool AutoMode
        {
            get => autoCheckBox.Checked;
            // A true value clears max-out before auto is checked, so the two modes are never both
            // on through this setter.
            set
            {
                if (value)
                {
                    maxOutCheckBox.Checked = !value;
                }

                autoCheckBox.Checked = value;
            }
        }

        public bool MaxOutMode
        {
            get => maxOutCheckBox.Checked;
            // Mirrors AutoMode: a true value clears auto first.
            set
            {
                if (value)
                {
                    autoCheckBox.Checked = !value;
                }

                maxOutCheckBox.Checked = value;
            }
        }

        public int CurrentTrackBarValue
        {
            get => _currentTrackBarValue;
            set => _currentTrackBarValue = value;
        }

        /// <summary>
        /// Setting this moves the track bar only when the speed exceeds the minimum box value, and
        /// the position is capped at 100.
        /// </summary>
        public float CurrentSpeed
        {
            get => _currentSpeed;

            set
            {
                _currentSpeed = value;
                if (_currentSpeed > (float)minFanSpeedUpDown.Value)
                {
                    // Example with min 10 and max 65: speed 30 gives (30 - 10) / 55 * 100 = 36.4,
                    // rounded to a track bar value of 36.
                    var trackBarValue =
                        (int)Math.Round((_currentSpeed - (float)minFanSpeedUpDown.Value) / (float)(maxFanSpeedUpDown.Value - minFanSpeedUpDown.Value) * 100);
                    actualFanSpeedTrackBar.Value = trackBarValue <= 100 ? trackBarValue : 100;
                }
            }
        }

        public int FrequencyType
        {
            get => _frequencyType;
            set => _frequencyType = value;
        }

        /// <summary>
        /// Whole-number view of the minimum box; the decimal value is truncated by the cast.
        /// </summary>
        public int MinFanSpeed => (int)minFanSpeedUpDown.Value;

        public int MaxFanSpeed => (int)maxFanSpeedUpDown.Value;

        public string RpmChannel { get; set; }

        public string[] Inputs { get; set; }

        public List<RPMChannelSetup> RPMChannelSetups { get; set; } = new List<RPMChannelSetup>();

        /// <summary>
        /// Written only by its property, the constructor and the text box Leave handler; dragging
        /// the track bar never changes it.
        /// </summary>
        private int _currentPercentagePower;

        private int _currentTrackBarValue;

        private float _currentSpeed;

        /// <summary>
        /// Holds 1, 2 or 3 as chosen by the frequency radio buttons.
        /// </summary>
        private int _frequencyType;

        public FanSpeedUserControl()
        {
            this.InitializeComponent();
            // Ties the two limits so the minimum box cannot exceed the maximum box's value and the
            // reverse; with the designer values 10 and 65 the max box's floor becomes 10 and the
            // min box's ceiling 65.
            this.maxFanSpeedUpDown.Minimum = this.minFanSpeedUpDown.Value;
            this.minFanSpeedUpDown.Maximum = this.maxFanSpeedUpDown.Value;
            this.actualFanSpeedTb.Text = this.actualFanSpeedTrackBar.Value.ToString();
            this._currentPercentagePower = this.actualFanSpeedTrackBar.Value;
        }

        private void minFanSpeedUpDown_ValueChanged(object sender, EventArgs e)
        {
            // Raises the max box's floor to the new minimum, keeping min no greater than max.
            this.maxFanSpeedUpDown.Minimum = ((NumericUpDown)sender).Value;
            // FirstOrDefault takes the first setup with this name; when none exists the new value
            // is not stored anywhere.
            var currentSetup = RPMChannelSetups.Where(t => t.ChannelName == RpmChannel).FirstOrDefault();
            if (currentSetup != null)
            {
                currentSetup.FanMinSpeed = (float)((NumericUpDown)sender).Value;
            }
        }

        private void maxFanSpeedUpDown_ValueChanged(object sender, EventArgs e)
        {
            // Lowers the min box's ceiling to the new maximum.
            this.minFanSpeedUpDown.Maximum = ((NumericUpDown)sender).Value;
            var currentSetup = RPMChannelSetups.Where(t => t.ChannelName == RpmChannel).FirstOrDefault();
            if (currentSetup != null)
            {
                currentSetup.FanMaxSpeed = (float)((NumericUpDown)sender).Value;
            }

        }

        private void actualFanSpeedTrackBar_ValueChanged(object sender, EventArgs e)
        {
            // A boxed int sender is shown as its own text; a TrackBar sender shows its Value.
            if (sender.GetType() == typeof(int))
            {
                this.actualFanSpeedTb.Text = sender.ToString();
            }
            else
            {
                this.actualFanSpeedTb.Text = ((TrackBar)sender).Value.ToString();
            }

            this.CurrentTrackBarValue = actualFanSpeedTrackBar.Value;
        }

        private void actualFanSpeedTb_Leave(object sender, EventArgs e)
        {
            // Accepts only whole numbers from 0 to 100, the track bar's range; anything else
            // restores the text to the track bar's value.
            if (int.TryParse(((TextBox)sender).Text, out int newValue) && newValue >= 0 && newValue <= 100)
            {
                this.actualFanSpeedTrackBar.Value = newValue;
                this._currentPercentagePower = newValue;
            }
            else
            {
                ((TextBox)sender).Text = this.actualFanSpeedTrackBar.Value.ToString();
            }

        }

        private void actualFanSpeedTb_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves focus to the track bar, which raises Leave on the text box and so
            // applies the typed value.
            if (e.KeyCode == Keys.Enter)
            {
                this.actualFanSpeedTrackBar.Focus();
            }
        }

        private void ActualFanSpeedTrackBar_MouseUp(object sender, MouseEventArgs e)
        {
            this.actualFanSpeedTb.Text = this.actualFanSpeedTrackBar.Value.ToString();
            // In auto or max-out mode a drag does not stick: the bar returns to the held
            // percentage, and its ValueChanged handler refreshes the text box.
            if (this.AutoMode || this.MaxOutMode)
            {
                this.actualFanSpeedTrackBar.Value = this._currentPercentagePower;
            }
        }

        /// <summary>
        /// Maps the track bar percentage linearly into the min to max range; with min 10, max 65
        /// and the bar at 40 this gives 10 + 55 * 0.4 = 32.
        /// </summary>
        private decimal CalcActualFanSpeed()
        {
            return minFanSpeedUpDown.Value + (maxFanSpeedUpDown.Value - minFanSpeedUpDown.Value) * (actualFanSpeedTrackBar.Value != 0 ? actualFanSpeedTrackBar.Value / 100m : 0);
        }

        private void FanSpeedInputComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // RpmChannel is updated first because the control assignments below fire handlers that
            // look up the setup by this name.
            RpmChannel = ((ComboBox)sender).SelectedItem.ToString();
            var currentSetup = RPMChannelSetups.Where(t => t.ChannelName == RpmChannel).FirstOrDefault();
            if (currentSetup != null)
            {
                // A stored FrequencyType outside 1 to 3 leaves the radio buttons as they are.
                switch (currentSetup.FrequencyType)
                {
                    case 1:
                        frequencyRadioButton1.Checked = true;
                        break;
                    case 2:
                        frequencyRadioButton2.Checked = true;
                        break;
                    case 3:
                        frequencyRadioButton3.Checked = true;
                        break;
                    default:
                        break;
                }

                this.rollerRevolutionUpDown.Value = (decimal)currentSetup.RollerRevolution;
                // Each assignment fires its control's ValueChanged handler, which writes the same
                // value back into this setup. A minimum above the maximum shown so far needs the
                // new maximum first, since each box bounds the other.
                if ((decimal)currentSetup.FanMinSpeed > this.maxFanSpeedUpDown.Value) this.maxFanSpeedUpDown.Value = (decimal)currentSetup.FanMaxSpeed;
                this.minFanSpeedUpDown.Value = (decimal)currentSetup.FanMinSpeed;
                this.maxFanSpeedUpDown.Value = (decimal)currentSetup.FanMaxSpeed;
                // Auto is applied before max-out, so if both are stored true the max-out handler
                // unchecks auto and max-out is what remains.
                this.autoCheckBox.Checked = currentSetup.AutoMode;
                this.maxOutCheckBox.Checked = currentSetup.MaxOutMode;

            }
            else
            {
                // Unknown channel: the controls are reset to defaults and a new setup for the
                // channel is appended.
                frequencyRadioButton1.Checked = true;
                this.rollerRevolutionUpDown.Value = 1.6m;
                if (10m > this.maxFanSpeedUpDown.Value) this.maxFanSpeedUpDown.Value = 65m;
                this.minFanSpeedUpDown.Value = 10m;
                this.maxFanSpeedUpDown.Value = 65m;

                var newSetup = new RPMChannelSetup()
                {
                    ChannelName = RpmChannel,
                    FrequencyType = 1,
                    RollerRevolution = 1.6f,
                    FanMinSpeed = 10,
                    FanMaxSpeed = 65
                };
                RPMChannelSetups.Add(newSetup);
                // The modes are cleared once the setup is in the list, so their handlers store
                // into it instead of adding a second one.
                this.autoCheckBox.Checked = false;
                this.maxOutCheckBox.Checked = false;
            }



        }

        private void RollerRevolutionUpDown_ValueChanged(object sender, EventArgs e)
        {
            // Besides the per-channel setup, the roller value is written to the shared AppConfig
            // and the plugin settings are saved on every change.
            AppConfig.Main.Common.RollerCirc = (float)((NumericUpDown)sender).Value;
            MelneTec.Properties.Settings.Default.Save();
            var currentSetup = RPMChannelSetups.Where(t => t.ChannelName == RpmChannel).FirstOrDefault();
            if (currentSetup != null)
            {
                currentSetup.RollerRevolution = (float)((NumericUpDown)sender).Value;
            }
        }

        private void FrequencyRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            // The handler runs for the button being unchecked as well as the one being checked;
            // only the checked one updates FrequencyType.
            RadioButton checkedButton = sender as RadioButton;
            
            var currentSetup = RPMChannelSetups.Where(t => t.ChannelName == RpmChannel).FirstOrDefault();
            if (checkedButton.Checked)
            {
                // Matches the designer captions of the three buttons to FrequencyType 1, 2 and 3;
                // any other text falls back to 1.
                switch (checkedButton.Text)
                {
                    case "2929.68 Hz":
                        FrequencyType = 1;
                        break;
                    case "11718.75 Hz":
                        FrequencyType = 2;
                        break;
                    case "46785 Hz":
                        FrequencyType = 3;
                        break;
                    default:
                        FrequencyType = 1;
                        break;
                }

                if (currentSetup != null)
                {
                    currentSetup.FrequencyType = FrequencyType;
                }

            }
            
            
        }

        private void autoCheckBox_Click(object sender, EventArgs e)
        {
            
        }

        private void autoCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Turning auto on clears max-out, re-enables the track bar and snaps it to the held
            // percentage through the MouseUp handler.
            if (((CheckBox)sender).Checked)
            {
                this.maxOutCheckBox.Checked = false;
                this.actualFanSpeedTrackBar.Enabled = true;
                this.ActualFanSpeedTrackBar_MouseUp(null, new MouseEventArgs(System.Windows.Forms.MouseButtons.Left, 0, 0, 0, 0));
            }

            // Requires a selected channel, since ToString is called on SelectedItem.
            RpmChannel = fanSpeedInputComboBox.SelectedItem.ToString();
            var currentSetup = RPMChannelSetups.Where(t => t.ChannelName == RpmChannel).FirstOrDefault();
            // When no setup exists yet, one with default values is created so that the auto state
            // below has somewhere to be stored.
            if (currentSetup == null)
            {
                frequencyRadioButton1.Checked = true;
                this.rollerRevolutionUpDown.Value = 1.6m;
                this.minFanSpeedUpDown.Value = 10m;
                this.maxFanSpeedUpDown.Value = 65m;
                this.maxOutCheckBox.Checked = false;


                currentSetup = new RPMChannelSetup()
                {
                    ChannelName = RpmChannel,
                    FrequencyType = 1,
                    RollerRevolution = 1.6f,
                    FanMinSpeed = 10,
                    FanMaxSpeed = 65
                };
                RPMChannelSetups.Add(currentSetup);
            }
            currentSetup.AutoMode = this.AutoMode;

        }

        private void maxOutCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Max-out disables the track bar and clears auto; turning it off re-enables the bar,
            // and both paths snap it to the held percentage.
            if (((CheckBox)sender).Checked)
            {
                this.autoCheckBox.Checked = false;
                this.actualFanSpeedTrackBar.Enabled = false;
                this.ActualFanSpeedTrackBar_MouseUp(null, new MouseEventArgs(System.Windows.Forms.MouseButtons.Left, 0, 0, 0, 0));
            }
            else
            {
                this.actualFanSpeedTrackBar.Enabled = true;
                this.ActualFanSpeedTrackBar_MouseUp(null, new MouseEventArgs(System.Windows.Forms.MouseButtons.Left, 0, 0, 0, 0));
            }

            RpmChannel = fanSpeedInputComboBox.SelectedItem.ToString();
            var currentSetup = RPMChannelSetups.Where(t => t.ChannelName == RpmChannel).FirstOrDefault();
            // Unlike the auto handler, nothing is created here when the channel has no setup.
            if (currentSetup != null)
            {
                currentSetup.MaxOutMode = this.MaxOutMode;
            }
        }

        public void UpdateFanConfig(IEnumerable<RPMChannelSetup> channelSetups = null)
        {
            // A null argument keeps the current list; otherwise the control works on a new List
            // copied from the sequence.
            if (channelSetups != null)
            {
                this.RPMChannelSetups = channelSetups.ToList();
            }

            // With nothing selected the first channel is chosen, which runs the combo box handler
            // and loads or creates that channel's setup. Assigning the index already selected
            // raises no change event, so a new list is loaded by calling the handler directly.
            var selectIndex = fanSpeedInputComboBox.SelectedIndex != -1 ? fanSpeedInputComboBox.SelectedIndex : 0;
            if (channelSetups != null && fanSpeedInputComboBox.SelectedIndex == selectIndex) FanSpeedInputComboBox_SelectedIndexChanged(fanSpeedInputComboBox, EventArgs.Empty);
            else fanSpeedInputComboBox.SelectedIndex = selectIndex;
        }
    }
}

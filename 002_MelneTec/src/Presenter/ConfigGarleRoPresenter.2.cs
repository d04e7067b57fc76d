using System;
using System.Linq;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Text;
using System.Drawing;
using MelneTec.Helpers;
using MelneTec.Models;
using MelneTec.Models.Enums;
using MelneTec.Presenter.Interface;
using MelneTec.Properties;
using MelneTec.UserControls;
using MelneTec.Views.Interfaces;

namespace MelneTec.Presenter
{
    public class ConfigGarleRoPresenter : IConfigGarleRoPresenter
    {
        public IConfigGarleRoView view;

        public ConfigGarleRoPresenter(IConfigGarleRoView _view)
        {
            view = _view;
            view.TextBoxLeave += new System.EventHandler(TextBoxLeave);
            view.PressHoldCheckBoxCheckedChanged += new System.EventHandler(PressHoldCheckBoxCheckedChanged);
            view.SelectAnalogChannelComboBoxSelectedIndexChanged += new System.EventHandler(SelectAnalogChannelComboBoxSelectedIndexChanged);
            view.OnOffRadioButtonCheckedChanged += new System.EventHandler(OnOffRadioButtonCheckedChanged);
            view.DigitalHotkeyCheckBoxCheckedChanged += new System.EventHandler(DigitalHotkeyCheckBoxCheckedChanged);
            view.HotkeyButtonClick += new System.EventHandler(HotkeyButtonClick);
            view.HotkeyButtonMouseHover += new System.EventHandler(HotkeyButtonMouseHover);
            view.HotkeyButtonMouseLeave += new System.EventHandler(HotkeyButtonMouseLeave);
            view.ConfigGarleRoKeyUp += new System.Windows.Forms.KeyEventHandler(ConfigGarleRoKeyUp);
            view.CompareComboBoxSelectedIndexChanged += new System.EventHandler(CompareComboBoxSelectedIndexChanged);
            view.SelectTriggerSignalComboBoxSelectedIndexChanged += new System.EventHandler(SelectTriggerSignalComboBoxSelectedIndexChanged);
            view.TriggerPointNumericUpDownValueChanged += new System.EventHandler(TriggerPointNumericUpDownValueChanged);
            view.ConfigGarleRoLoad += new System.EventHandler(ConfigGarleRoLoad);
            view.ConfigGarleRoFormClosing += new System.Windows.Forms.FormClosingEventHandler(ConfigGarleRoFormClosing);
            view.ConfigGarleRoVisibleChanged += new System.EventHandler(ConfigGarleRoVisibleChanged);
            view.GroupBoxPaint += new System.Windows.Forms.PaintEventHandler(GroupBoxPaint);
            view.RefreshConnectionButtonClicked += new System.EventHandler(RefreshConnectionButtonClicked);
            
            view.ThrFrequencyRadioButtonCheckedChanged += new System.EventHandler(ThrFrequencyRadioButtonCheckedChanged);
            view.ThrCsvCheckBoxCheckedChanged += new System.EventHandler(ThrCsvCheckBoxCheckedChanged);
            view.ThrValueTrackBarValueChanged += new System.EventHandler(ThrValueTrackBarValueChanged);

            view.Pwm3MinTrimValueChanged += new System.EventHandler(Pwm3MinTrimValueChanged);
            view.Pwm3MaxTrimValueChanged += new System.EventHandler(Pwm3MaxTrimValueChanged);
            view.Pwm4MaxTrimValueChanged += new System.EventHandler(Pwm4MaxTrimValueChanged);
            view.Pwm4MinTrimValueChanged += new System.EventHandler(Pwm4MinTrimValueChanged);

            view.RepetitonsNumericUpDownValueChanged += new System.EventHandler(RepetitonsNumericUpDownValueChanged);
            view.ThrPositionNumericUpDownValueChanged += new System.EventHandler(ThrPositionNumericUpDownValueChanged);
            view.OnTimeNumericUpDownValueChanged += new System.EventHandler(OnTimeNumericUpDownValueChanged);
            view.OffTimeNumericUpDownValueChanged += new System.EventHandler(OffTimeNumericUpDownValueChanged);

            view.Pwm2ChannelComboBoxValueChanged += new System.EventHandler(Pwm2ChannelComboBoxValueChanged);
            view.Pwm2ChannelValueFromChanged += new System.EventHandler(Pwm2ChannelValueFromChanged);
            view.Pwm2ChannelValueToChanged += new System.EventHandler(Pwm2ChannelValueToChanged);

            view.Pwm2AutoCheckBoxCheckedChanged += new System.EventHandler(Pwm2AutoCheckBoxCheckedChanged);
            view.Pwm2CsvCheckBoxCheckedChanged += new System.EventHandler(Pwm2CsvCheckBoxCheckedChanged);
            view.Pwm2FrequencyRadioButtonCheckedChanged += new System.EventHandler(Pwm2FrequencyRadioButtonCheckedChanged);
            
            view.Pwm2MaxTrimUpDownValueChanged += new System.EventHandler(Pwm2MaxTrimUpDownValueChanged);
            view.Pwm2MinTrimUpDownValueChanged += new System.EventHandler(Pwm2MinTrimUpDownValueChanged);

            view.Pwm2ValueTrackBarValueChanged += new System.EventHandler(Pwm2ValueTrackBarValueChanged);
            view.Pwm2ValueTrackBarMouseUp += new System.Windows.Forms.MouseEventHandler(Pwm2ValueTrackBarMouseUp);
            view.Pwm2CurrentValueTextBoxKeyDown += new System.Windows.Forms.KeyEventHandler(Pwm2CurrentValueTextBoxKeyDown);
            view.Pwm2CurrentValueTextBoxLeft += new System.EventHandler(Pwm2CurrentValueTextBoxLeft);
        }

        #region THR v2

        private void OffTimeNumericUpDownValueChanged(object sender, System.EventArgs e)
        {
            if (sender is NumericUpDown)
            {
                // These values come from NumericUpDown, whose decimal Value is cast to int, so
                // fractional input is dropped.
                view.ThrControlConfig.OffTimeAutoBlipper = (int)((NumericUpDown)sender).Value;
            }
        }
        private void OnTimeNumericUpDownValueChanged(object sender, System.EventArgs e)
        {
            if (sender is NumericUpDown)
            {
                view.ThrControlConfig.OnTimeAutoBlipper = (int)((NumericUpDown)sender).Value;
            }
        }

        private void ThrPositionNumericUpDownValueChanged(object sender, System.EventArgs e)
        {
            if (sender is NumericUpDown)
            {
                view.ThrControlConfig.ThrPositionAutoBlipper = (int)((NumericUpDown)sender).Value;
            }
        }
        private void RepetitonsNumericUpDownValueChanged(object sender, System.EventArgs e)
        {
            if (sender is NumericUpDown)
            {
                view.ThrControlConfig.RepetitionsAutoBlipper = (int)((NumericUpDown)sender).Value;
            }
        }

        #endregion
        #region PWM v2

        private void Pwm2CurrentValueTextBoxLeft(object sender, System.EventArgs e)
        {
            var trackBar = FindControlByName<TrackBar>("pwm2TrackBar", true);

            // Only whole numbers from 0 to 100 are accepted, because that is the track bar's
            // percentage range. Any other input puts back the last registered percentage.
            if (int.TryParse(((TextBox)sender).Text, out int userValue)
                && userValue >= 0 && userValue <= 100)
            {
                trackBar.Value = userValue;
                view.Pwm2ControlConfig.LastRegisteredPercentagePower = userValue;
            }
            else
            {
                ((TextBox)sender).Text = view.Pwm2ControlConfig.LastRegisteredPercentagePower.ToString();
            }
        }

        private void Pwm2CurrentValueTextBoxKeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            var trackBar = FindControlByName<TrackBar>("pwm2TrackBar", true);

            // Moving focus away on Enter raises Leave, which validates and applies the typed
            // value.
            if (e.KeyCode == Keys.Return) trackBar.Focus();
        }

        private void Pwm2ValueTrackBarMouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            var textBox = FindControlByName<TextBox>("pwm2CurrentValueTextBox", true);
            var trackBar = FindControlByName<TrackBar>("pwm2TrackBar", true);

            textBox.Text = trackBar.Value.ToString();

            // In auto mode a manual drag is not kept: the bar snaps back to the last registered
            // percentage once the mouse is released.
            if (view.Pwm2ControlConfig.IsAutoEnabled)
            {
                trackBar.Value = view.Pwm2ControlConfig.LastRegisteredPercentagePower;
            }
        }

        private void Pwm2ValueTrackBarValueChanged(object sender, System.EventArgs e)
        {
            var textBox = FindControlByName<TextBox>("pwm2CurrentValueTextBox", true);
            textBox.Text = ((TrackBar)sender).Value.ToString();

            // The percentage is turned into a PWM value by the config. The range slider shows that
            // value as its marker.
            view.Pwm2ControlConfig.CurrentPercentagePower = ((TrackBar)sender).Value;

            var rangeBar = FindControlByName<RangeSliderControlSet>("pwm2RangeSliderControlSet", true);
            rangeBar.Value = view.Pwm2ControlConfig.PwmCurrentValue;
        }

        private void Pwm2MinTrimUpDownValueChanged(object sender, System.EventArgs e)
        {
            var minUpDown = sender as RangeSliderControlSet;
            view.Pwm2ControlConfig.PwmMinValue = minUpDown.SelectedMin;
            decimal currentValue = view.Pwm2ControlConfig.PwmCurrentValue;

            // Moving a trim must not move the live marker. The marker is set back to the output
            // the config now computes from the new trim.
            if (minUpDown.Value != (int)currentValue) minUpDown.Value = (int)currentValue;
        }

        private void Pwm2MaxTrimUpDownValueChanged(object sender, System.EventArgs e)
        {
            var maxUpDown = sender as RangeSliderControlSet;
            view.Pwm2ControlConfig.PwmMaxValue = maxUpDown.SelectedMax;
            decimal currentValue = view.Pwm2ControlConfig.PwmCurrentValue;

            if (maxUpDown.Value != (int)currentValue) maxUpDown.Value = (int)currentValue;
        }

        private void Pwm2FrequencyRadioButtonCheckedChanged(object sender, System.EventArgs e)
        {
            var btn = sender as RadioButton;

            // Only the newly checked button writes the value. The button being unchecked also
            // raises this event and is ignored.
            if (btn.Checked)
            {
                // The frequency is chosen by matching the radio button's text exactly. Text that
                // does not match falls back to type 1, so renaming a label silently selects
                // 2929.68 Hz.
                switch (btn.Text)
                {
                    case "2929.68 Hz":
                        view.Pwm2ControlConfig.FrequencyType = 1;
                        break;
                    case "11718.75 Hz":
                        view.Pwm2ControlConfig.FrequencyType = 2;
                        break;
                    case "46785 Hz":
                        view.Pwm2ControlConfig.FrequencyType = 3;
                        break;
                    default:
                        view.Pwm2ControlConfig.FrequencyType = 1;
                        break;
                }
            }
        }

        private void Pwm2CsvCheckBoxCheckedChanged(object sender, System.EventArgs e)
        {
            var cb = sender as CheckBox;
            view.Pwm2ControlConfig.IsCsvEnabled = cb.Checked;

            // With CSV control on, the output comes from the file, so every manual PWM2 input is
            // disabled until CSV is unchecked.
            FindControlByName("pwm2RangeSliderControlSet", true).Enabled = !cb.Checked;
            FindControlByName("pwm2ComboBox", true).Enabled = !cb.Checked;
            FindControlByName("pwm2ValueFromUpDown", true).Enabled = !cb.Checked;
            FindControlByName("pwm2ValueToUpDown", true).Enabled = !cb.Checked;
            FindControlByName("pwm2TrackBar", true).Enabled = !cb.Checked;
        }

        private void Pwm2AutoCheckBoxCheckedChanged(object sender, System.EventArgs e)
        {
            var cb = sender as CheckBox;

            if (cb.Checked)
            {
                // refresh tela
                Pwm2ValueTrackBarMouseUp(null, new MouseEventArgs(MouseButtons.Left, 0, 0, 0, 0));
            }

            view.Pwm2ControlConfig.IsAutoEnabled = cb.Checked;
        }
        private void RefreshConnectionButtonClicked(object sender, System.EventArgs e)
        {
            view.Form.Cursor = Cursors.WaitCursor;
            // Only the busy flag and wait cursor are set here. The view reacts to IsBusy.
            view.IsBusy = true;
        }
        private void Pwm2ChannelValueToChanged(object sender, System.EventArgs e)
        {
            var valueToControl = sender as NumericUpDown;
            int valueTo = (int)valueToControl.Value;
            int valueFrom = view.Pwm2ControlConfig.ChannelValueFrom;

            // From must stay strictly below To. A value that would break this is rejected and the
            // control goes back to the stored value, so equal values are refused too.
            if (valueTo > valueFrom)
            {
                view.Pwm2ControlConfig.ChannelValueTo = valueTo;
            }
            else
            {
                valueToControl.Value = (decimal)view.Pwm2ControlConfig.ChannelValueTo;
            }
        }

        private void Pwm2ChannelValueFromChanged(object sender, System.EventArgs e)
        {
            var valueFromControl = sender as NumericUpDown;

            int valueTo = view.Pwm2ControlConfig.ChannelValueTo;
            int valueFrom = (int)valueFromControl.Value;

            // The same strict From < To rule applies here. A rejected value is put back in the
            // control.
            if (valueTo > valueFrom)
            {
                view.Pwm2ControlConfig.ChannelValueFrom = valueFrom;
            }
            else
            {
                valueFromControl.Value = (decimal)view.Pwm2ControlConfig.ChannelValueFrom;
            }
        }

        private void Pwm2ChannelComboBoxValueChanged(object sender, System.EventArgs e)
        {
            var comboBox = sender as ComboBox;
            view.Pwm2ControlConfig.Channel = comboBox.SelectedText;
        }

        #endregion

        #region PWM com THR

        /// <summary>
        /// A throttle position drives both linked outputs. PWM3 and PWM4 markers are recomputed
        /// from the new position and their own trims.
        /// </summary>
        private void ThrValueTrackBarValueChanged(object sender, System.EventArgs e)
        {
            var valueBar = sender as TrackBar;
            view.ThrControlConfig.ThrPosition = valueBar.Value;
            var thrValue = FindControlByName<TextBox>("thrCurrentValueTb", true);
            thrValue.Text = valueBar.Value.ToString();

            var pwm3curva = FindControlByName<RangeSliderControlSet>("pwm3RangeSliderControlSet", true);
            pwm3curva.Value = (int)view.ThrControlConfig.Pwm3CurrentValue;

            var pwm4curva = FindControlByName<RangeSliderControlSet>("pwm4RangeSliderControlSet", true);
            pwm4curva.Value = (int)view.ThrControlConfig.Pwm4CurrentValue;
        }

        private void Pwm4MinTrimValueChanged(object sender, System.EventArgs e)
        {
            var minUpDown = sender as RangeSliderControlSet;
            view.ThrControlConfig.Pwm4MinTrim = minUpDown.SelectedMin;

            // The marker comes from the slider's current min and max with the stored throttle
            // position, so it follows the trim right away.
            decimal currentValue = view.ThrControlConfig.CalculatePwmValue(
                    minUpDown.SelectedMin,
                    minUpDown.SelectedMax,
                    view.ThrControlConfig.ThrPosition
                    );
            if (minUpDown.Value != (int)currentValue) minUpDown.Value = (int)currentValue;
        }

        private void Pwm4MaxTrimValueChanged(object sender, System.EventArgs e)
        {
            var maxUpDown = sender as RangeSliderControlSet;
            view.ThrControlConfig.Pwm4MaxTrim = maxUpDown.SelectedMax;

            // The same recomputation as for the min trim, so a max change also moves the PWM4
            // marker at once.
            decimal currentValue = view.ThrControlConfig.CalculatePwmValue(
                    maxUpDown.SelectedMin,
                    maxUpDown.SelectedMax,
                    view.ThrControlConfig.ThrPosition
                    );
            if (maxUpDown.Value != (int)currentValue) maxUpDown.Value = (int)currentValue;
        }

        private void Pwm3MaxTrimValueChanged(object sender, System.EventArgs e)
        {
            var minUpDown = sender as RangeSliderControlSet;
            view.ThrControlConfig.Pwm3MaxTrim = minUpDown.SelectedMax;

            // The PWM3 output is recomputed from the new range and the current throttle position.
            decimal currentValue = view.ThrControlConfig.CalculatePwmValue(
                minUpDown.SelectedMin,
                minUpDown.SelectedMax,
                view.ThrControlConfig.ThrPosition
                );

            if (minUpDown.Value != (int)currentValue) minUpDown.Value = (int)currentValue;
        }

        private void Pwm3MinTrimValueChanged(object sender, System.EventArgs e)
        {
            var minUpDown = sender as RangeSliderControlSet;
            view.ThrControlConfig.Pwm3MinTrim = minUpDown.SelectedMin;

            decimal currentValue = view.ThrControlConfig.CalculatePwmValue(
                minUpDown.SelectedMin,
                minUpDown.SelectedMax,
                view.ThrControlConfig.ThrPosition
                );

            if (minUpDown.Value != (int)currentValue) minUpDown.Value = (int)currentValue;
        }

        private void ThrCsvCheckBoxCheckedChanged(object sender, System.EventArgs e)
        {
            var cb = sender as CheckBox;
            view.ThrControlConfig.IsCsvEnabled = cb.Checked;

            // With CSV control on, the throttle bar and both PWM trim sliders are locked so the
            // file drives the outputs.
            this.FindControlByName<RangeSliderControlSet>("pwm3RangeSliderControlSet", true).Enabled = !cb.Checked;
            this.FindControlByName<RangeSliderControlSet>("pwm4RangeSliderControlSet", true).Enabled = !cb.Checked;
            this.FindControlByName<TrackBar>("thrTrackBar", true).Enabled = !cb.Checked;
        }

        private void ThrFrequencyRadioButtonCheckedChanged(object sender, System.EventArgs e)
        {
            var btn = sender as RadioButton;

            if (btn.Checked)
            {
                // The same text-to-type mapping as PWM2, with the same fallback to type 1.
                switch (btn.Text)
                {
                    case "2929.68 Hz":
                        view.ThrControlConfig.FrequencyType = 1;
                        break;
                    case "11718.75 Hz":
                        view.ThrControlConfig.FrequencyType = 2;
                        break;
                    case "46785 Hz":
                        view.ThrControlConfig.FrequencyType = 3;
                        break;
                    default:
                        view.ThrControlConfig.FrequencyType = 1;
                        break;
                }
            }
        }
        #endregion

        private void GroupBoxPaint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            GroupBox medidor = (System.Windows.Forms.GroupBox)sender;

            // The group box is drawn by hand: the background is cleared and only the title is
            // drawn at the top-left, so no frame is drawn.
            e.Graphics.Clear(SystemColors.Control);
            e.Graphics.DrawString(medidor.Text, medidor.Font, Brushes.Black, 0, 0);
        }

        private void ConfigGarleRoVisibleChanged(object sender, System.EventArgs e)
        {
            if (view.Visible)
            {
                // Fan settings are reloaded every time the window becomes visible again, not only
                // on first load.
                view.FanSpeedUserControl.UpdateFanConfig(null);
            }
        }

        /// <summary>
        /// Every setting is saved here, so closing the window by any route keeps the edits. Gain
        /// and offset are recomputed after the analog setup is saved.
        /// </summary>
        private void ConfigGarleRoFormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            ConfigurationHelper.SaveHotkeySetup(view.Hotkeys);
            ConfigurationHelper.SaveHotkeyBehaviorSetup(view.HotkeysSetup, view.PressHoldSetup);
            ConfigurationHelper.SaveDigitalSetup(view.TriggerSetups);
            ConfigurationHelper.SaveFanSetup(view.FanSpeedUserControl.RPMChannelSetups);
            ConfigurationHelper.SaveButtonSubnames(view.ButtonSubNames);
            ConfigurationHelper.SaveSetup<ThrControlConfig>(view.ThrControlConfig, SetupType.THR);
            ConfigurationHelper.SaveSetup<Pwm2ControlConfig>(view.Pwm2ControlConfig, SetupType.PWM2);
            view.AnalogInputChannelConfig.SaveSetup();
            view.AnalogInputChannelConfig.UpdateGainAndOffset();
        }

        private void ConfigGarleRoLoad(object sender, System.EventArgs e)
        {
            // Sub-name text boxes are numbered from 0 to 7, while hotkey buttons and checkboxes
            // are numbered from 1 to 8.
            for (int i = 0; i <= 7; i++)
            {
                TextBox textBox = FindControlByName($"textBox{i}", true) as TextBox;
                textBox.Text = view.ButtonSubNames[i];
            }

            for (int i = 1; i <= 8; i++)
            {
                Button btn = FindControlByName($"hotkeyButton{i}", true) as Button;
                // A button with no stored hotkey gets a "<NONE>" entry. This way every
                // hotkeyButton1..8 has a key in view.Hotkeys before the key-up and click handlers
                // read it.
                KeyValuePair<string, string> hotkey = view.Hotkeys.Where(t => t.Key == btn.Name).FirstOrDefault();

                if (!hotkey.Equals(default(KeyValuePair<string, string>)))
                    btn.Text = hotkey.Value;
                else
                    view.Hotkeys.Add(btn.Name, "<NONE>");

            }

            int checkBoxIndex = 1;
            var hotkeySetup = view.HotkeysSetup.ToList();
            // Checkbox names start at 1, so element i of the saved list goes to hotkeyCheckBox(i +
            // 1). A list longer than the checkboxes on the form would produce a null lookup.
            foreach (bool chb in hotkeySetup)
            {
                CheckBox checkBox = FindControlByName($"hotkeyCheckBox{checkBoxIndex}", true) as CheckBox;
                checkBox.Checked = chb;
                checkBoxIndex++;
            }

            checkBoxIndex = 1;
            var pressHoldSetup = view.PressHoldSetup.ToList();
            foreach (bool chb in pressHoldSetup)
            {
                CheckBox checkBox = FindControlByName($"pressHoldCheckBox{checkBoxIndex}", true) as CheckBox;
                checkBox.Checked = chb;
                checkBoxIndex++;
            }

            // THR and PWM2 controls are filled after hotkeys and checkboxes. Their change handlers
            // then write back values that match the stored configs.
            view.LoadTHR();
            view.LoadPWM2();
        }

        private void TriggerPointNumericUpDownValueChanged(object sender, System.EventArgs e)
        {
            NumericUpDown txt = sender as NumericUpDown;
            int digit = StringOperationHelper.GetDigitFromString(txt.Name);
            view.TriggerSetups[digit].CompareTo = (float)txt.Value;
        }

        private void SelectTriggerSignalComboBoxSelectedIndexChanged(object sender, System.EventArgs e)
        {
            ComboBox txt = sender as ComboBox;
            int digit = StringOperationHelper.GetDigitFromString(txt.Name);
            // The digit is taken from the control name, so only combo boxes with this name prefix
            // are allowed to change a trigger.
            if (txt.Name.Contains("selectTriggerSignalComboBox"))
            {
                view.TriggerSetups[digit].TriggerChannel = txt.SelectedItem?.ToString();
            }
        }

        private void CompareComboBoxSelectedIndexChanged(object sender, System.EventArgs e)
        {
            ComboBox txt = sender as ComboBox;
            int digit = StringOperationHelper.GetDigitFromString(txt.Name);
            if (txt.Name.Contains("compareComboBox"))
            {
                // The comparison is stored as a flag: "<" means less-than, and any other choice,
                // or none, means not less-than.
                view.TriggerSetups[digit].OperatationIsLessThan = (txt.SelectedItem?.ToString()) == "<";
            }
        }

        private void ConfigGarleRoKeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            string keyUpCode = e.KeyCode.ToString();
            // Matching uses Contains, so a combination such as "ControlKey+F1" is found by the
            // release of either key. Several buttons can match one key.
            List<string> buttonNames = view.Hotkeys.Where(t => t.Value.Contains(keyUpCode)).Select(k => k.Key).ToList();
            foreach (string name in buttonNames)
            {
                Control control = FindControlByName(name, true);

                if (control is Button)
                {
                    int buttonDigit = StringOperationHelper.GetDigitFromString(control.Name);
                    CheckBox pressHold = FindControlByName($"pressHoldCheckBox{buttonDigit}", true) as CheckBox;
                    // Only press-and-hold relays are released when the key comes up. Other hotkey
                    // relays keep their state.
                    if (pressHold != null && pressHold.Checked)
                    {
                        view.ClearRelay(buttonDigit);
                    }
                }
            }
        }

        private void HotkeyButtonMouseLeave(object sender, System.EventArgs e)
        {
            if (view.ToolTip.Active)
                view.ToolTip.Hide(sender as Button);
        }

        private void HotkeyButtonMouseHover(object sender, System.EventArgs e)
        {
            Button btn = sender as Button;
            int digit = StringOperationHelper.GetDigitFromString(btn.Name);
            view.ToolTip.Show($"Hotkey for relay {digit}: {btn.Text}", btn);
        }

        private void HotkeyButtonClick(object sender, System.EventArgs e)
        {
            List<string> openedForm = new List<string>();
            Button btn = sender as Button;

            using (HotkeySetterForm hotKey = new HotkeySetterForm(ref openedForm))
            {
                hotKey.ShowDialog();
                if (openedForm.Count == 0)
                    return;

                string buttonName = btn.Name;
                // The keys captured by the dialog are joined with "+", for example ["ControlKey",
                // "F1"] gives "ControlKey+F1". If the dialog captured nothing, the method returns
                // earlier and the stored hotkey is kept.
                view.Hotkeys[buttonName] = openedForm.Aggregate((result, item) => result + "+" + item);

                if (view.Hotkeys[buttonName] == "Press any key")
                    btn.Text = "<NONE>";
                else
                    btn.Text = view.Hotkeys[buttonName];

                // One combination may belong to only one button. A previous owner of the same
                // value has its hotkey emptied and its text set back to "<NONE>".
                string existingKey = view.Hotkeys
                    .Where(h => h.Value == view.Hotkeys[buttonName] && h.Key != buttonName).FirstOrDefault().Key;

                if (existingKey != null)
                {
                    view.Hotkeys[existingKey] = "";
                    Control control = FindControlByName(existingKey, true);
                    control.Text = "<NONE>";
                }
            }

            // Hotkeys are written to Settings right after each change instead of waiting for the
            // window to close.
            SaveHotkeySetup();
        }

        private void DigitalHotkeyCheckBoxCheckedChanged(object sender, System.EventArgs e)
        {
            var checkbox = sender as CheckBox;
            int digit = StringOperationHelper.GetDigitFromString(checkbox.Name);

            if (checkbox != null)
            {
                GroupBox groupbox = FindControlByName($"groupBox{digit}", true) as GroupBox;
                if (checkbox.Checked)
                {
                    // In hotkey mode the manual On/Off group is locked, so the mode can only come
                    // from the hotkey.
                    groupbox.Enabled = false;
                    this.SetRelayMode(digit, RelayMode.Hotkey);
                }
                else
                {
                    // Leaving hotkey mode gives control back to the On/Off radio buttons. The
                    // relay is cleared so it does not stay latched from a hotkey press.
                    groupbox.Enabled = true;
                    RadioButton radioButton = FindControlByName($"onRadioButton{digit}", true) as RadioButton;
                    this.SetRelayMode(digit, radioButton.Checked ? RelayMode.On : RelayMode.Off);
                    view.ClearRelay(digit);
                }

                // HotkeysSetup is indexed from 0 like PressHoldSetup, so relay n is stored at n -
                // 1.
                view.HotkeysSetup[digit - 1] = checkbox.Checked;
            }
        }

        private void OnOffRadioButtonCheckedChanged(object sender, System.EventArgs e)
        {
            var cb = sender as RadioButton;
            // Both On and Off radio buttons reach this handler. Any event that is not a checked On
            // button sets the relay to Off.
            bool isOnRadioButton = cb.Name.Contains("onRadioButton");
            int digit = StringOperationHelper.GetDigitFromString(cb.Name);

            if (cb.Checked && isOnRadioButton)
            {
                this.SetRelayMode(digit, RelayMode.On);
            }
            else
            {
                this.SetRelayMode(digit, RelayMode.Off);
            }
        }

        private void SelectAnalogChannelComboBoxSelectedIndexChanged(object sender, System.EventArgs e)
        {
            ComboBox comboBox = sender as ComboBox;
            view.AnalogInputChannelConfig.SelectChannel(comboBox.SelectedIndex);
        }

        private void PressHoldCheckBoxCheckedChanged(object sender, System.EventArgs e)
        {
            CheckBox checkbox = sender as CheckBox;
            int digit = StringOperationHelper.GetDigitFromString(checkbox.Name);

            CheckBox hotkeyCheckbox = FindControlByName($"hotkeyCheckBox{digit}", true) as CheckBox;
            if (hotkeyCheckbox != null)
            {
                if ((sender as CheckBox).Checked)
                {
                    // Setting Checked here raises DigitalHotkeyCheckBoxCheckedChanged, and that
                    // handler sets the relay to Hotkey mode. PressHold must therefore be set after
                    // this line, or Hotkey would overwrite it.
                    hotkeyCheckbox.Checked = true;
                    hotkeyCheckbox.Enabled = false;
                    SetRelayMode(digit, RelayMode.PressHold);
                }
                else
                {
                    // Unchecking raises the hotkey handler, which returns the relay to On or Off
                    // from its radio button and clears it.
                    hotkeyCheckbox.Checked = false;
                    hotkeyCheckbox.Enabled = true;
                }

                // PressHoldSetup is indexed from 0, so relay n is stored at n - 1.
                view.PressHoldSetup[digit - 1] = (sender as CheckBox).Checked;
            }
        }

        private void TextBoxLeave(object sender, System.EventArgs e)
        {
            TextBox textBox = sender as TextBox;
            int digit = StringOperationHelper.GetDigitFromString(textBox.Name);
            view.ButtonSubNames[digit] = textBox.Text;
        }

        public void ShowDialog()
        {
            view.Form.ShowDialog();
        }

        /// <summary>
        /// Relay numbers start at 1 while TriggerSetups starts at 0, so relay n writes
        /// TriggerSetups[n - 1]; relay 1 maps to index 0.
        /// </summary>
        private void SetRelayMode(int channel, RelayMode mode) => view.TriggerSetups[channel - 1].Mode = mode;
        private Control FindControlByName(string name, bool searchAllChildren) => view.Form.Controls.Find(name, searchAllChildren).FirstOrDefault();
        private T FindControlByName<T>(string name, bool searchAllChildren) where T : Control => view.Form.Controls.Find(name, searchAllChildren).FirstOrDefault() as T;

        private void SaveHotkeySetup()
        {
            var culture = new System.Globalization.CultureInfo("en");
            var stringHotkeySetup = new StringBuilder();

            foreach (var hotkey in view.Hotkeys)
            {
                // Each entry is written as "name,value*", for example "hotkeyButton1,F1*". The
                // parser that reads it back depends on these two separators.
                stringHotkeySetup.Append($"{hotkey.Key}{","}{hotkey.Value}{"*"}");
            }

            Settings.Default.hotkeySetupString = stringHotkeySetup.ToString();

            stringHotkeySetup.Clear();
            // Only relays 1 to 4 are written, each as "hotkeyFlag,pressHoldFlag*", for example
            // "True,False*False,False*".
            for (int i = 0; i < 4; i++)
            {
                stringHotkeySetup.Append($"{(FindControlByName($"hotkeyCheckBox{i + 1}", true) as CheckBox).Checked}{","}{(FindControlByName($"pressHoldCheckBox{i + 1}", true) as CheckBox).Checked}{"*"}");
            }

            Settings.Default.hotkeySettingsString = stringHotkeySetup.ToString();
        }
    }
}

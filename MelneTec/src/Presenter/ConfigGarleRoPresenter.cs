/*
 * Connects a configuration window's events to handlers that copy control values into the settings
 * objects the window exposes, and keeps related controls in step with each other. The constructor
 * subscribes every view event. The presenter keeps no state of its own: it reads and writes
 * Hotkeys, HotkeysSetup, PressHoldSetup, TriggerSetups, ButtonSubNames and the throttle and PWM2
 * configs only through the view. Controls are found at run time by name, and the digit in a
 * control's name picks the relay or entry it belongs to. Load pushes stored values into the
 * controls, hotkey edits are saved at once, and everything else is written out when the form
 * closes.
 */
using MelneTec.Helpers;
using MelneTec.Models;
using MelneTec.Models.Enums;
using MelneTec.Presenter.Interface;
using MelneTec.Utils;
using MelneTec.Views.Interfaces;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using YourDyno.Shared.Config;

namespace MelneTec.Presenter
{
    public class ConfigGarleRoPresenter : IConfigGarleRoPresenter
    {

        /// <summary>
        /// The only link to the window; every config object and control this presenter touches is
        /// reached through it.
        /// </summary>
        public IConfigGarleRoView view;
        

        /// <summary>
        /// Wiring has to happen before the form is shown so that the Load handler fills the
        /// controls on first display.
        /// </summary>
        public ConfigGarleRoPresenter(IConfigGarleRoView _view)
        {
            view = _view;
            view.TextBoxLeave += TextBoxLeave;
            view.PressHoldCheckBoxCheckedChanged += PressHoldCheckBoxCheckedChanged;
            view.SelectAnalogChannelComboBoxSelectedIndexChanged += SelectAnalogChannelComboBoxSelectedIndexChanged;
            view.OnOffRadioButtonCheckedChanged += OnOffRadioButtonCheckedChanged;
            view.DigitalHotkeyCheckBoxCheckedChanged += DigitalHotkeyCheckBoxCheckedChanged;
            view.HotkeyButtonClick += HotkeyButtonClick;
            view.HotkeyButtonMouseHover += HotkeyButtonMouseHover;
            view.HotkeyButtonMouseLeave += HotkeyButtonMouseLeave;
            view.ConfigGarleRoKeyUp += ConfigGarleRoKeyUp;
            view.CompareComboBoxSelectedIndexChanged += CompareComboBoxSelectedIndexChanged;
            view.SelectTriggerSignalComboBoxSelectedIndexChanged += SelectTriggerSignalComboBoxSelectedIndexChanged;
            view.TriggerPointNumericUpDownValueChanged += TriggerPointNumericUpDownValueChanged;
            view.ConfigGarleRoLoad += ConfigGarleRoLoad;
            view.ConfigGarleRoFormClosing += ConfigGarleRoFormClosing;
            view.ConfigGarleRoVisibleChanged += ConfigGarleRoVisibleChanged;
            view.GroupBoxPaint += GroupBoxPaint;
            view.RefreshConnectionButtonClicked += RefreshConnectionButtonClicked;
            view.ThrFrequencyRadioButtonCheckedChanged += ThrFrequencyRadioButtonCheckedChanged;
            view.ThrCsvCheckBoxCheckedChanged += ThrCsvCheckBoxCheckedChanged;
            view.ThrValueTrackBarValueChanged += ThrValueTrackBarValueChanged;
            view.Pwm3MinTrimValueChanged += Pwm3MinTrimValueChanged;
            view.Pwm3MaxTrimValueChanged += Pwm3MaxTrimValueChanged;
            view.Pwm4MaxTrimValueChanged += Pwm4MaxTrimValueChanged;
            view.Pwm4MinTrimValueChanged += Pwm4MinTrimValueChanged;
            view.RepetitionsNumericUpDownValueChanged += RepetitionsNumericUpDownValueChanged;
            view.ThrPositionNumericUpDownValueChanged += ThrPositionNumericUpDownValueChanged;
            view.OnTimeNumericUpDownValueChanged += OnTimeNumericUpDownValueChanged;
            view.OffTimeNumericUpDownValueChanged += OffTimeNumericUpDownValueChanged;
            view.Pwm2ChannelComboBoxValueChanged += Pwm2ChannelComboBoxValueChanged;
            view.Pwm2ChannelValueFromChanged += Pwm2ChannelValueFromChanged;
            view.Pwm2ChannelValueToChanged += Pwm2ChannelValueToChanged;
            view.Pwm2AutoCheckBoxCheckedChanged += Pwm2AutoCheckBoxCheckedChanged;
            view.Pwm2CsvCheckBoxCheckedChanged += Pwm2CsvCheckBoxCheckedChanged;
            view.Pwm2FrequencyRadioButtonCheckedChanged += Pwm2FrequencyRadioButtonCheckedChanged;
            view.Pwm2MaxTrimUpDownValueChanged += Pwm2MaxTrimUpDownValueChanged;
            view.Pwm2MinTrimUpDownValueChanged += Pwm2MinTrimUpDownValueChanged;
            view.Pwm2ValueTrackBarValueChanged += Pwm2ValueTrackBarValueChanged;
            view.Pwm2ValueTrackBarMouseUp += Pwm2ValueTrackBarMouseUp;
            view.Pwm2CurrentValueTextBoxKeyDown += Pwm2CurrentValueTextBoxKeyDown;
            view.Pwm2CurrentValueTextBoxLeft += Pwm2CurrentValueTextBoxLeft;
        }

        private void OffTimeNumericUpDownValueChanged(object sender, EventArgs e)
        {
            // NumericUpDown values are decimal and the cast truncates, so 2.7 is stored as 2; any
            // other sender type is ignored.
            if(sender is NumericUpDown) view.ThrControlConfig.OffTimeAutoBlipper = (int)((NumericUpDown)sender).Value;
        }

        private void OnTimeNumericUpDownValueChanged(object sender, EventArgs e)
        {
            if (sender is NumericUpDown) view.ThrControlConfig.OnTimeAutoBlipper = (int)((NumericUpDown)sender).Value;
        }

        private void ThrPositionNumericUpDownValueChanged(object sender, EventArgs e)
        {
            if (sender is NumericUpDown) view.ThrControlConfig.ThrPositionAutoBlipper = (int)((NumericUpDown)sender).Value;
        }

        private void RepetitionsNumericUpDownValueChanged(object sender, EventArgs e)
        {
            if (sender is NumericUpDown) view.ThrControlConfig.RepetitionsAutoBlipper = (int)((NumericUpDown)sender).Value;
        }

        /// <summary>
        /// Commits typed PWM2 power only when it parses as a whole number from 0 to 100; for
        /// example "150" or "abc" restores the text to LastRegisteredPercentagePower.
        /// </summary>
        private void Pwm2CurrentValueTextBoxLeft(object sender, EventArgs e)
        {
            var trackBar = FindControlByName<TrackBar>("pwm2TrackBar", true);
            if (int.TryParse(((TextBox)sender).Text,out int value) && value >= 0 && value <= 100)
            {
                // Setting the track bar raises its ValueChanged handler, which also updates
                // CurrentPercentagePower and the range slider marker.
                trackBar.Value = value;
                view.Pwm2ControlConfig.LastRegisteredPercentagePower = value;
            }
            else
            {
                ((TextBox)sender).Text = view.Pwm2ControlConfig.LastRegisteredPercentagePower.ToString();
            }
        }

        /// <summary>
        /// Pressing Enter moves focus to the track bar, taking it off the text box, which is what
        /// lets the leave handler commit the typed value.
        /// </summary>
        private void Pwm2CurrentValueTextBoxKeyDown(object sender, KeyEventArgs e)
        {
            var trackBar = FindControlByName<TrackBar>("pwm2TrackBar", true);
            if (e.KeyCode == Keys.Enter)
            {
                trackBar.Focus();
            }
        }

        /// <summary>
        /// Syncs the text box to the released track bar position; with auto enabled the bar then
        /// snaps back to the last registered power.
        /// </summary>
        private void Pwm2ValueTrackBarMouseUp(object sender, MouseEventArgs e)
        {
            var textBox = FindControlByName<TextBox>("pwm2CurrentValueTextBox", true);
            var trackBar = FindControlByName<TrackBar>("pwm2TrackBar",true);
            textBox.Text = trackBar.Value.ToString();
            // Assigning Value here re-enters Pwm2ValueTrackBarValueChanged, so the text box and
            // CurrentPercentagePower end at the snapped value, not the dragged one.
            if(view.Pwm2ControlConfig.IsAutoEnabled) trackBar.Value = view.Pwm2ControlConfig.LastRegisteredPercentagePower;
        }

        private void Pwm2ValueTrackBarValueChanged(object sender, EventArgs e)
        {
            var textBox = FindControlByName<TextBox>("pwm2CurrentValueTextBox", true);
            textBox.Text = ((TrackBar)sender).Value.ToString();
            view.Pwm2ControlConfig.CurrentPercentagePower = ((TrackBar)sender).Value;
            // PwmCurrentValue is read after CurrentPercentagePower is set, so the slider marker
            // shows the config's own conversion of the new percentage.
            FindControlByName<UserControls.RangeSliderControlSet>("pwm2RangeSliderControlSet",true).Value = view.Pwm2ControlConfig.PwmCurrentValue;
        }

        /// <summary>
        /// Stores the new lower trim, then moves the slider marker to the PWM value the config now
        /// reports.
        /// </summary>
        private void Pwm2MinTrimUpDownValueChanged(object sender, EventArgs e)
        {
            var sliderSet = sender as UserControls.RangeSliderControlSet;
            view.Pwm2ControlConfig.PwmMinValue = sliderSet.SelectedMin;
            int trackValue = view.Pwm2ControlConfig.PwmCurrentValue;
            // Value is written only when it differs, so an unchanged marker triggers no extra
            // update.
            if(sliderSet.Value != trackValue) sliderSet.Value = trackValue;
        }

        private void Pwm2MaxTrimUpDownValueChanged(object sender, EventArgs e)
        {
            var sliderSet = sender as UserControls.RangeSliderControlSet;
            view.Pwm2ControlConfig.PwmMaxValue = sliderSet.SelectedMax;
            int trackValue = view.Pwm2ControlConfig.PwmCurrentValue;
            if (sliderSet.Value != trackValue) sliderSet.Value = trackValue;
        }

        private void Pwm2FrequencyRadioButtonCheckedChanged(object sender, EventArgs e)
        {
            var radioButton = sender as RadioButton;
            if (radioButton.Checked)
            {
                // The radio button caption picks FrequencyType 1, 2 or 3; the unchecked button of
                // a pair is ignored because only Checked senders get here.
                switch (radioButton.Text)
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

                    // A caption that matches none of the cases falls back to type 1.
                    default:
                        view.Pwm2ControlConfig.FrequencyType = 1;
                        break;
                }

            }
        }

        /// <summary>
        /// While CSV is enabled every manual PWM2 input is disabled; unchecking re-enables them
        /// all.
        /// </summary>
        private void Pwm2CsvCheckBoxCheckedChanged(object sender, EventArgs e)
        {
            var checkbox = sender as CheckBox;
            view.Pwm2ControlConfig.IsCsvEnabled = checkbox.Checked;
            // These names must match the designer's control names; a missing control makes
            // FindControlByName return null and the assignment throw.
            FindControlByName("pwm2RangeSliderControlSet", true).Enabled = !checkbox.Checked;
            FindControlByName("pwm2ComboBox", true).Enabled = !checkbox.Checked;
            FindControlByName("pwm2ValueFromUpDown", true).Enabled = !checkbox.Checked;
            FindControlByName("pwm2ValueToUpDown", true).Enabled = !checkbox.Checked;
            FindControlByName("pwm2TrackBar", true).Enabled = !checkbox.Checked;
        }

        private void Pwm2AutoCheckBoxCheckedChanged(object sender, EventArgs e)
        {
            var checkBox = sender as CheckBox;
            // IsAutoEnabled is updated before the sync, so checking the box snaps the track bar
            // back to the last registered power.
            view.Pwm2ControlConfig.IsAutoEnabled = checkBox.Checked;
            if (checkBox.Checked) Pwm2ValueTrackBarMouseUp(null,new MouseEventArgs(MouseButtons.Left,0,0,0,0));
        }

        private void RefreshConnectionButtonClicked(object sender, EventArgs e)
        {
            // Only switches the window into a busy state; this class never resets the cursor or
            // IsBusy.
            view.Form.Cursor = Cursors.WaitCursor;
            view.IsBusy = true;
        }

        /// <summary>
        /// Keeps the range strictly increasing: a To value not above From is rejected and the
        /// control reverts, so with From 10, entering To 10 restores the stored To.
        /// </summary>
        private void Pwm2ChannelValueToChanged(object sender, EventArgs e)
        {
            var upDown = sender as NumericUpDown;
            int toValue = (int)upDown.Value;
            int fromValue = view.Pwm2ControlConfig.ChannelValueFrom;
            // The revert writes Value again, which re-raises this handler with the stored To; that
            // value already passes the check.
            if (toValue > fromValue) view.Pwm2ControlConfig.ChannelValueTo = toValue;
            else upDown.Value = view.Pwm2ControlConfig.ChannelValueTo;
        }

        /// <summary>
        /// Mirror of the To check: From must stay strictly below To, or the control reverts to the
        /// stored From.
        /// </summary>
        private void Pwm2ChannelValueFromChanged(object sender, EventArgs e)
        {
            var upDown = sender as NumericUpDown;
            int toValue = view.Pwm2ControlConfig.ChannelValueTo;
            int fromValue = (int)upDown.Value;
            if (toValue > fromValue) view.Pwm2ControlConfig.ChannelValueFrom = fromValue;
            else upDown.Value = view.Pwm2ControlConfig.ChannelValueFrom;
        }

        private void Pwm2ChannelComboBoxValueChanged(object sender, EventArgs e)
        {
            var comboBox = sender as ComboBox;
            view.Pwm2ControlConfig.Channel = comboBox.SelectedItem?.ToString();
        }

        /// <summary>
        /// ThrPosition is stored before the two current values are read back, so both PWM sliders
        /// follow the new position.
        /// </summary>
        private void ThrValueTrackBarValueChanged(object sender, EventArgs e)
        {
            var trackBar = sender as TrackBar;
            view.ThrControlConfig.ThrPosition = trackBar.Value;
            FindControlByName<TextBox>("thrCurrentValueTb", true).Text = trackBar.Value.ToString();
            // The current values are cast to int, which drops any fraction before they reach the
            // slider.
            FindControlByName<UserControls.RangeSliderControlSet>("pwm3RangeSliderControlSet", true).Value = (int)view.ThrControlConfig.Pwm3CurrentValue;
            FindControlByName<UserControls.RangeSliderControlSet>("pwm4RangeSliderControlSet", true).Value = (int)view.ThrControlConfig.Pwm4CurrentValue;
        }

        /// <summary>
        /// Throttle trims are stored one side at a time, but the preview value is computed from the
        /// slider's own min and max together with the current throttle position.
        /// </summary>
        private void Pwm4MinTrimValueChanged(object sender, EventArgs e)
        {
            var sliderSet = sender as UserControls.RangeSliderControlSet;
            view.ThrControlConfig.Pwm4MinTrim = sliderSet.SelectedMin;
            decimal trackValue = view.ThrControlConfig.CalculatePwmValue(sliderSet.SelectedMin, sliderSet.SelectedMax, view.ThrControlConfig.ThrPosition);
            // Written only when it differs, which avoids re-setting an unchanged marker.
            if (sliderSet.Value != (int)trackValue) sliderSet.Value = (int)trackValue;
        }

        private void Pwm4MaxTrimValueChanged(object sender, EventArgs e)
        {
            var sliderSet = sender as UserControls.RangeSliderControlSet;
            view.ThrControlConfig.Pwm4MaxTrim = sliderSet.SelectedMax;
            decimal trackValue = view.ThrControlConfig.CalculatePwmValue(sliderSet.SelectedMin, sliderSet.SelectedMax, view.ThrControlConfig.ThrPosition);
            if (sliderSet.Value != (int)trackValue) sliderSet.Value = (int)trackValue;
        }

        private void Pwm3MaxTrimValueChanged(object sender, EventArgs e)
        {
            var sliderSet = sender as UserControls.RangeSliderControlSet;
            view.ThrControlConfig.Pwm3MaxTrim = sliderSet.SelectedMax;
            decimal trackValue = view.ThrControlConfig.CalculatePwmValue(sliderSet.SelectedMin, sliderSet.SelectedMax, view.ThrControlConfig.ThrPosition);
            if (sliderSet.Value != (int)trackValue) sliderSet.Value = (int)trackValue;
        }

        private void Pwm3MinTrimValueChanged(object sender, EventArgs e)
        {
            var sliderSet = sender as UserControls.RangeSliderControlSet;
            view.ThrControlConfig.Pwm3MinTrim = sliderSet.SelectedMin;
            decimal trackValue = view.ThrControlConfig.CalculatePwmValue(sliderSet.SelectedMin, sliderSet.SelectedMax, view.ThrControlConfig.ThrPosition);
            if(sliderSet.Value != (int)trackValue) sliderSet.Value = (int)trackValue;
        }

        /// <summary>
        /// CSV mode locks both PWM trim sliders and the throttle track bar; unchecking unlocks
        /// them.
        /// </summary>
        private void ThrCsvCheckBoxCheckedChanged(object sender, EventArgs e)
        {
            var checkbox = sender as CheckBox;
            view.ThrControlConfig.IsCsvEnabled = checkbox.Checked;
            FindControlByName<UserControls.RangeSliderControlSet>("pwm3RangeSliderControlSet",true).Enabled = !checkbox.Checked;
            FindControlByName<UserControls.RangeSliderControlSet>("pwm4RangeSliderControlSet", true).Enabled = !checkbox.Checked;
            FindControlByName<TrackBar>("thrTrackBar",true).Enabled = !checkbox.Checked;
        }

        /// <summary>
        /// Same caption-to-FrequencyType mapping as for PWM2, applied to the throttle config.
        /// </summary>
        private void ThrFrequencyRadioButtonCheckedChanged(object sender, EventArgs e)
        {
            var radioButton = sender as RadioButton;
            if (radioButton.Checked)
            {
                switch (radioButton.Text)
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

        /// <summary>
        /// Custom group box painting: the whole surface is cleared first and then only the caption
        /// is drawn.
        /// </summary>
        private void GroupBoxPaint(object sender, PaintEventArgs e)
        {
            GroupBox box = (GroupBox)sender;
            // Clearing wipes anything drawn before this handler, including the frame, so only the
            // caption at the top-left corner remains.
            e.Graphics.Clear(SystemColors.Control);
            // Draw string to screen.
            e.Graphics.DrawString(box.Text, box.Font, Brushes.Black, 0, 0);
        }

        /// <summary>
        /// VisibleChanged fires on both show and hide; only showing refreshes the fan settings.
        /// </summary>
        private void ConfigGarleRoVisibleChanged(object sender, EventArgs e)
        {
            if (view.Visible)
            {
                view.FanSpeedUserControl.UpdateFanConfig(null);
            }
        }

        /// <summary>
        /// Everything is persisted on every close, and the close is never cancelled here.
        /// </summary>
        private void ConfigGarleRoFormClosing(object sender, FormClosingEventArgs e)
        {
            ConfigurationHelper.SaveHotkeySetup(view.Hotkeys);
            ConfigurationHelper.SaveHotkeyBehaviorSetup(view.HotkeysSetup, view.PressHoldSetup);
            ConfigurationHelper.SaveDigitalSetup(view.TriggerSetups);
            ConfigurationHelper.SaveFanSetup(view.FanSpeedUserControl.RPMChannelSetups);
            ConfigurationHelper.SaveButtonSubnames(view.ButtonSubNames);
            ConfigurationHelper.SaveSetup<ThrControlConfig>(view.ThrControlConfig, SetupType.THR);
            ConfigurationHelper.SaveSetup<Pwm2ControlConfig>(view.Pwm2ControlConfig, SetupType.PWM2);
            // The analog setup is saved before UpdateGainAndOffset is called.
            view.AnalogInputChannelConfig.SaveSetup();
            view.AnalogInputChannelConfig.UpdateGainAndOffset();
        }

        /// <summary>
        /// Fills the controls from stored settings; the names follow fixed patterns (textBox0–7,
        /// hotkeyButton1–8, hotkeyCheckBox1.., pressHoldCheckBox1..).
        /// </summary>
        private void ConfigGarleRoLoad(object sender, EventArgs e)
        {
            // Sub-name boxes are numbered from 0, so ButtonSubNames needs at least 8 entries or
            // the indexer throws.
            for (int i = 0; i <= 7; i++)
            {
                var subNameControl = FindControlByName(String.Format("textBox{0}", i), true) as TextBox;
                subNameControl.Text = view.ButtonSubNames[i];
            }
            // Hotkey buttons are numbered from 1 and keyed in Hotkeys by the button name, for
            // example "hotkeyButton3".
            for (int i = 1; i <= 8; i++)
            {
                var btn = FindControlByName(String.Format("hotkeyButton{0}", i), true) as Button;
                var item = view.Hotkeys.Where(t => t.Key == btn.Name).FirstOrDefault();
                // A missing key yields the default pair (null key), which no stored pair equals,
                // so this separates found from absent.
                if (!item.Equals(default(KeyValuePair<string, string>)))
                {
                    btn.Text = item.Value;
                }
                else
                {
                    // Absent buttons get a "<NONE>" entry so later lookups by name always find
                    // one; the button keeps its designer text.
                    view.Hotkeys.Add(btn.Name, "<NONE>");
                }
            }
            var k = 1;
            // Iterates a copy because setting Checked raises the checkbox handlers, which write
            // back into these same collections.
            foreach (var item in view.HotkeysSetup.ToList())
            {
                var chkBx = (FindControlByName(String.Format("hotkeyCheckBox{0}", k), true) as CheckBox);
                chkBx.Checked = item;
                k++;
            }
            k = 1;
            // Press-hold is applied after the hotkey flags because checking press-hold also forces
            // and locks the matching hotkey checkbox.
            foreach (var item in view.PressHoldSetup.ToList())
            {
                var chkBx = (FindControlByName(String.Format("pressHoldCheckBox{0}", k), true) as CheckBox);
                chkBx.Checked = item;
                k++;
            }

            // The throttle and PWM2 panels are loaded last, after the relay controls.
            view.LoadTHR();
            view.LoadPWM2();
        }

        /// <summary>
        /// The digit in the control name indexes TriggerSetups directly, with no offset.
        /// </summary>
        private void TriggerPointNumericUpDownValueChanged(object sender, EventArgs e)
        {
            var control = sender as NumericUpDown;
            var index = StringOperationHelper.GetDigitFromString(control.Name);
            // The decimal threshold is narrowed to float for storage.
            view.TriggerSetups[index].CompareTo = (float)control.Value;
        }

        /// <summary>
        /// The name check ensures only the trigger signal combo boxes update TriggerChannel; no
        /// selection stores null.
        /// </summary>
        private void SelectTriggerSignalComboBoxSelectedIndexChanged(object sender, EventArgs e)
        {
            var control = sender as ComboBox;
            var index = StringOperationHelper.GetDigitFromString(control.Name);
            if(control.Name.Contains("selectTriggerSignalComboBox"))
                view.TriggerSetups[index].TriggerChannel = control.SelectedItem?.ToString();
        }

        private void CompareComboBoxSelectedIndexChanged(object sender, EventArgs e)
        {
            var control = sender as ComboBox;
            var index = StringOperationHelper.GetDigitFromString(control.Name);
            // "<" sets less-than; any other item, or no selection, stores false.
            if(control.Name.Contains("compareComboBox"))
                view.TriggerSetups[index].OperatationIsLessThan = control.SelectedItem?.ToString() == "<";
        }

        /// <summary>
        /// Releasing a key ends press-and-hold on every relay whose hotkey text contains that key's
        /// name, for example releasing A matches "Control+A".
        /// </summary>
        private void ConfigGarleRoKeyUp(object sender, KeyEventArgs e)
        {
            var keyUpCode = e.KeyCode.ToString();
            // Matching is by substring on the stored text and yields the button names that own
            // those hotkeys.
            var hotkeys = view.Hotkeys.Where( t => t.Value.Contains(keyUpCode)).Select(k => k.Key).ToList();
            foreach (var item in hotkeys)
            {
                Control control = FindControlByName(item, true);
                if (control is Button)
                {
                    var index = StringOperationHelper.GetDigitFromString(control.Name);
                    var pressHoldCheck = FindControlByName(String.Format("pressHoldCheckBox{0}", index), true) as CheckBox;
                    // Relays not set to press-hold keep their state; only press-hold relays are
                    // cleared on key-up.
                    if (pressHoldCheck != null && pressHoldCheck.Checked)
                        view.ClearRelay(index);
                }
            }
        }

        /// <summary>
        /// Hides the hover tooltip only while the tooltip is active.
        /// </summary>
        private void HotkeyButtonMouseLeave(object sender, EventArgs e)
        {
            if (view.ToolTip.Active)
            {
                view.ToolTip.Hide((sender as Button));
            }
        }

        private void HotkeyButtonMouseHover(object sender, EventArgs e)
        {
            var btn = sender as Button;
            var index = StringOperationHelper.GetDigitFromString(btn.Name);
            // Shows e.g. "Hotkey for relay 3: Control+A", using the digit from the button name and
            // its current caption.
            view.ToolTip.Show(String.Format("Hotkey for relay {0}: {1}", index, btn.Text), btn);
        }

        /// <summary>
        /// Captures a new key combination for a relay, enforces that no two buttons share it, and
        /// saves at once.
        /// </summary>
        private void HotkeyButtonClick(object sender, EventArgs e)
        {
            var keyCombination = new List<string>();
            var btn = sender as Button;

            // keyCombination is passed by reference; it must hold the captured keys once
            // ShowDialog returns.
            using (var hotkeySetterForm = new HotkeySetterForm(ref keyCombination))
            {
                hotkeySetterForm.ShowDialog();
                // An empty capture, for example a dialog closed without a key, leaves the hotkey
                // unchanged and skips the save.
                if(keyCombination.Count == 0)
                {
                    return;
                }
                var buttonName = btn.Name;
                // Joins the keys with "+", so ["Control", "A"] becomes "Control+A"; Aggregate
                // needs a non-empty list, which the check above ensures.
                view.Hotkeys[buttonName] = keyCombination.Aggregate((result, item) => result + "+" + item);
                // The "Press any key" text is shown as "<NONE>" on the button, while that same
                // text stays stored in Hotkeys.
                if(view.Hotkeys[buttonName] == "Press any key")
                {
                    btn.Text = "<NONE>";
                }
                else
                {
                    btn.Text = view.Hotkeys[buttonName];
                }
                // Finds one other button already holding the same text; the default pair's Key is
                // null when there is none.
                var samehotkey = view.Hotkeys.Where(h => h.Value == view.Hotkeys[buttonName] && h.Key != buttonName).FirstOrDefault().Key;

                // Only the first duplicate is cleared: its stored value becomes empty and its
                // button shows "<NONE>".
                if(samehotkey != null)
                {
                    view.Hotkeys[samehotkey] = "";
                    FindControlByName(samehotkey, true).Text = "<NONE>";
                }
            }

            // Persists straight away rather than waiting for the form to close.
            SaveHotkeySetup();
        }

        /// <summary>
        /// Switching a relay to hotkey control disables its manual group box; switching back
        /// restores the mode from the On radio and clears the relay.
        /// </summary>
        private void DigitalHotkeyCheckBoxCheckedChanged(object sender, EventArgs e)
        {
            var control = sender as CheckBox;
            var index = StringOperationHelper.GetDigitFromString(control.Name);
            if (control != null)
            {
                var group = FindControlByName(String.Format("groupBox{0}", index), true) as GroupBox;
                if (control.Checked)
                {
                    group.Enabled = false;
                    SetRelayMode(index, RelayMode.Hotkey);
                }
                else
                {
                    group.Enabled = true;
                    var radioButton = (FindControlByName(String.Format("onRadioButton{0}", index), true) as RadioButton);
                    // The mode falls back to what the manual On/Off radios show, so the relay
                    // resumes its manual setting.
                    SetRelayMode(index, radioButton.Checked ? RelayMode.On : RelayMode.Off);
                    view.ClearRelay(index);
                }
                // Control names are numbered from 1, hence the offset into HotkeysSetup.
                view.HotkeysSetup[index - 1] = control.Checked;
            }
        }

        /// <summary>
        /// Each radio of a pair raises CheckedChanged when the pair flips; a newly checked On radio
        /// gives On, and every other case gives Off.
        /// </summary>
        private void OnOffRadioButtonCheckedChanged(object sender, EventArgs e)
        {
            var control = sender as RadioButton;
            var isThisOnRadioButton = control.Name.Contains("onRadioButton");
            var index = StringOperationHelper.GetDigitFromString(control.Name);
            // The mode ends up matching whichever event of the pair fires last.
            if (control.Checked & isThisOnRadioButton)
            {
                SetRelayMode(index, RelayMode.On);
            }
            else
            {
                SetRelayMode(index, RelayMode.Off);
            }
        }

        /// <summary>
        /// A cleared selection passes SelectedIndex -1 straight to SelectChannel.
        /// </summary>
        private void SelectAnalogChannelComboBoxSelectedIndexChanged(object sender, EventArgs e)
        {
            var comboBox = sender as ComboBox;
            view.AnalogInputChannelConfig.SelectChannel(comboBox.SelectedIndex);
        }

        /// <summary>
        /// Press-hold implies hotkey control, so checking it forces the hotkey checkbox on and
        /// locks it.
        /// </summary>
        private void PressHoldCheckBoxCheckedChanged(object sender, EventArgs e)
        {
            var index = StringOperationHelper.GetDigitFromString((sender as CheckBox).Name);
            var hotkeyCheckBox = FindControlByName(String.Format("hotkeyCheckBox{0}", index),true) as CheckBox;

            if (hotkeyCheckBox != null)
            {
                if ((sender as CheckBox).Checked)
                {
                    // This raises DigitalHotkeyCheckBoxCheckedChanged, which sets Hotkey mode;
                    // PressHold below must come after it to win. If the box was already checked,
                    // no event fires.
                    hotkeyCheckBox.Checked = true;
                    hotkeyCheckBox.Enabled = false;
                    SetRelayMode(index, RelayMode.PressHold);
                }
                else
                {
                    // Unchecking raises the hotkey handler, which restores On/Off mode from the
                    // radios and clears the relay.
                    hotkeyCheckBox.Checked = false;
                    hotkeyCheckBox.Enabled = true;
                }
                // Stored only when the matching hotkey checkbox exists; names are numbered from 1.
                view.PressHoldSetup[index - 1] = (sender as CheckBox).Checked;
            }
        }

        /// <summary>
        /// Sub-names are committed when focus leaves the box; the name digit (0–7) indexes
        /// ButtonSubNames.
        /// </summary>
        private void TextBoxLeave(object sender, EventArgs e)
        {
            var textBox = sender as TextBox;
            var index = StringOperationHelper.GetDigitFromString(textBox.Name);
            view.ButtonSubNames[index] = textBox.Text;
        }

        

        /// <summary>
        /// Modal; closing the window runs the save in the FormClosing handler.
        /// </summary>
        public void ShowDialog()
        {
            view.Form.ShowDialog();
        }

        /// <summary>
        /// Channel is numbered from 1, matching the control name digits, so relay 1 maps to
        /// TriggerSetups[0].
        /// </summary>
        private void SetRelayMode(int channel, RelayMode mode)
        {
            view.TriggerSetups[channel - 1].Mode = mode;
        }

        /// <summary>
        /// Searches nested containers when asked and returns the first match, or null when no
        /// control has that name.
        /// </summary>
        private Control FindControlByName(string name, bool searchAllChildren)
        {
            return view.Form.Controls.Find(name, searchAllChildren).FirstOrDefault();
        }

        /// <summary>
        /// Also returns null when the control exists but is not of type T.
        /// </summary>
        private T FindControlByName<T>(string name, bool searchAllChildren) where T : Control 
        {
            return view.Form.Controls.Find(name, searchAllChildren).FirstOrDefault() as T;
        }

        /// <summary>
        /// Writes hotkeys and their enable flags into the shared app config as '*'-terminated,
        /// comma-separated records.
        /// </summary>
        private void SaveHotkeySetup()
        {
            var sb = new StringBuilder();

            // Hotkeys Combinations

            foreach (var item in view.Hotkeys)
            {
                // Each record is name,keys* — for example "hotkeyButton1,Control+A*".
                sb.Append(String.Format("{0}{1}{2}{3}",item.Key,',',item.Value,'*'));
            }
            AppConfig.Main.Common.HotkeySetupString = sb.ToString();
            sb.Clear();

            // Hotkeys Enabled & PressHoldEnabled

            for (int i = 0; i < 4; i++)
            {
                // Reads the checkbox controls rather than the view's lists, so the saved flags are
                // what the screen shows.
                var cb = FindControlByName(String.Format("hotkeyCheckBox{0}", i + 1), true) as CheckBox;
                var cb2 = FindControlByName(String.Format("pressHoldCheckBox{0}", i + 1), true) as CheckBox;

                // bool formats as "True" or "False", so relay 1 with hotkey on and press-hold off
                // gives "True,False*".
                sb.Append(String.Format("{0}{1}{2}{3}",cb.Checked,',',cb2.Checked,'*'));
            }
            AppConfig.Main.Common.HotkeySettingsString = sb.ToString();
        }
    }
}

/*
 * Builds the main configuration form: the constructor shows license details, creates eight trigger
 * setups, routes every control event through BindEventHandler and then loads saved settings.
 * LoadSettings pulls fan, button-name, hotkey, trigger, THR and PWM2 configuration from
 * ConfigurationHelper into the form's properties. ProcessCmdKey matches a pressed key combination
 * to one of eight hotkey buttons and sets, clears or holds the matching relay. SetConnectionStatus
 * shows which of two cards is connected. GetFanOutput and SetFanSpeed convert between fan speeds,
 * track-bar percentages and an output value, taking mode and limits from the tool panel presenter
 * while its view is visible and from the embedded fan-speed control otherwise.
 */
using MelneTec.Helpers;
using MelneTec.Models;
using MelneTec.Models.Enums;
using MelneTec.Presenter;
using MelneTec.UserControls;
using MelneTec.Views.Interfaces;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace MelneTec
{
    public partial class ConfigGarleRo : Form, IConfigGarleRoView
    {
        /// <summary>
        /// Maps a hotkey button's control name to the key combination text produced by
        /// KeysConverter; ProcessCmdKey searches it by value to find which button a key press
        /// belongs to.
        /// </summary>
        private Dictionary<string, string> _hotkeys = new Dictionary<string, string>();
        /// <summary>
        /// Eight slots, one per hotkey button; they start empty and are replaced by LoadSettings.
        /// </summary>
        private List<string> _buttonSubNames = new List<string>() { "", "", "", "", "", "", "", "" };

        /// <summary>
        /// Per-button flags, eight entries each, matching the eight controls wired per group in the
        /// constructor; LoadSettings replaces the hotkey and press-hold lists with the stored
        /// behavior.
        /// </summary>
        private List<bool> hotkeysSetup = new List<bool>() { false, false, false, false, false, false, false, false };
        private List<bool> pressHoldSetup = new List<bool>() { false, false, false, false, false, false, false, false };
        private List<bool> fulfilledDigitalConditions = new List<bool>() { false, false, false, false, false, false, false, false };
        /// <summary>
        /// Elements stay null until the constructor creates all eight, which it does before
        /// LoadSettings writes into them.
        /// </summary>
        private TriggerSetup[] triggerSetups = new TriggerSetup[8];
        private ThrControlConfig thrControlConfig = new ThrControlConfig();
        private Pwm2ControlConfig pwm2ControlConfig = new Pwm2ControlConfig();

        private ToolTip tooltip = new ToolTip();

        /// <summary>
        /// The license passed in decides which pages start enabled and whether an expiry label is
        /// shown; all of this is done before any handler is attached.
        /// </summary>
        public ConfigGarleRo(LicenseModel license)
        {
            InitializeComponent();

            _license = license;

            // Demo licenses lose the THR and PWM2 pages; other license types leave them as the
            // designer set them.
            if (_license.Type == LicenseType.Demo)
            {
                this.thrControlPage.Enabled = false;
                this.pwm2ControlPage.Enabled = false;
            }
            if (_license.Type == LicenseType.Trial)
            {
                // Both counts are rounded half away from zero from the time left until
                // ExpirationDate: with 1.6 days left the label reads "2 days", while with 0.4 days
                // the day count rounds to 0 and the hour count, about 10, is shown instead.
                // ExpirationDate must have a value for Trial licenses because .Value is read
                // unconditionally.
                var daysDifference = Math.Round((_license.ExpirationDate.Value - DateTime.Now).TotalDays, MidpointRounding.AwayFromZero);
                var hoursDifference = Math.Round((_license.ExpirationDate.Value - DateTime.Now).TotalHours, MidpointRounding.AwayFromZero);
                string expirationStr = String.Empty;

                if (daysDifference > 0)
                    expirationStr = $"{daysDifference} days";
                else
                    expirationStr = $"{hoursDifference} hours";

                expirationDateLabel.Text = $"expires in: {expirationStr}";
            }

            licenseTypeLabel.Text = _license.Type.ToString();
            licenseTb.Text = _license.Id.ToString();
            macTb.Text = _license.MacAddress;

            // Set before the SelectedIndexChanged subscription further down, so this initial
            // selection does not run SelectAnalogChannelComboBoxSelectedIndexChanged.
            selectAnalogChannelComboBox.SelectedIndex = 0;
            // Every trigger slot must exist before LoadSettings, at the end of the constructor,
            // assigns fields by index.
            for (int i = 0; i < 8; i++)
                triggerSetups[i] = new TriggerSetup();

            // Each event goes through BindEventHandler with the target handler passed as a
            // delegate, so all handlers share the same entry path.
            thrFrequencyRadioButton1.CheckedChanged += (object sender, EventArgs args) => BindEventHandler(sender, args, ThrFrequencyRadioButtonCheckedChanged);
            thrFrequencyRadioButton2.CheckedChanged += (object sender, EventArgs args) => BindEventHandler(sender, args, ThrFrequencyRadioButtonCheckedChanged);
            thrFrequencyRadioButton3.CheckedChanged += (object sender, EventArgs args) => BindEventHandler(sender, args, ThrFrequencyRadioButtonCheckedChanged);
            thrCsvCheckBox.CheckedChanged += (object sender, EventArgs args) => BindEventHandler(sender, args, ThrCsvCheckBoxCheckedChanged);
            thrTrackBar.ValueChanged += (object sender, EventArgs args) => BindEventHandler(sender, args, ThrValueTrackBarValueChanged);
            pwm3RangeSliderControlSet.MinSelectionChanged += (object sender, EventArgs args) => BindEventHandler(sender, args, Pwm3MinTrimValueChanged);
            pwm3RangeSliderControlSet.MaxSelectionChanged += (object sender, EventArgs args) => BindEventHandler(sender, args, Pwm3MaxTrimValueChanged);
            pwm4RangeSliderControlSet.MinSelectionChanged += (object sender, EventArgs args) => BindEventHandler(sender, args, Pwm4MinTrimValueChanged);
            pwm4RangeSliderControlSet.MaxSelectionChanged += (object sender, EventArgs args) => BindEventHandler(sender, args, Pwm4MaxTrimValueChanged);
            repetitionsUpDown.ValueChanged += (object sender, EventArgs args) => BindEventHandler(sender, args, RepetitionsNumericUpDownValueChanged);
            thrPositionUpDown.ValueChanged += (object sender, EventArgs args) => BindEventHandler(sender, args, ThrPositionNumericUpDownValueChanged);
            onTimeUpDown.ValueChanged += (object sender, EventArgs args) => BindEventHandler(sender, args, OnTimeNumericUpDownValueChanged);
            offTimeUpDown.ValueChanged += (object sender, EventArgs args) => BindEventHandler(sender, args, OffTimeNumericUpDownValueChanged);

            pwm2FrequencyRadioButton1.CheckedChanged += (object sender, EventArgs args) => BindEventHandler(sender, args, Pwm2FrequencyRadioButtonCheckedChanged);
            pwm2FrequencyRadioButton2.CheckedChanged += (object sender, EventArgs args) => BindEventHandler(sender, args, Pwm2FrequencyRadioButtonCheckedChanged);
            pwm2FrequencyRadioButton3.CheckedChanged += (object sender, EventArgs args) => BindEventHandler(sender, args, Pwm2FrequencyRadioButtonCheckedChanged);
            pwm2RangeSliderControlSet.MinSelectionChanged += (object sender, EventArgs args) => BindEventHandler(sender, args, Pwm2MinTrimUpDownValueChanged);
            pwm2RangeSliderControlSet.MaxSelectionChanged += (object sender, EventArgs args) => BindEventHandler(sender, args, Pwm2MaxTrimUpDownValueChanged);
            pwm2CsvCheckBox.CheckedChanged += (object sender, EventArgs args) => BindEventHandler(sender, args, Pwm2CsvCheckBoxCheckedChanged);
            pwm2TrackBar.ValueChanged += (object sender, EventArgs args) => BindEventHandler(sender, args, Pwm2ValueTrackBarValueChanged);
            pwm2TrackBar.MouseUp += (object sender, MouseEventArgs args) => BindEventHandler(sender, args, Pwm2ValueTrackBarMouseUp);
            pwm2ComboBox.SelectedValueChanged += (object sender, EventArgs args) => BindEventHandler(sender, args, Pwm2ChannelComboBoxValueChanged);
            pwm2ValueFromUpDown.ValueChanged += (object sender, EventArgs args) => BindEventHandler(sender, args, Pwm2ChannelValueFromChanged);
            pwm2ValueToUpDown.ValueChanged += (object sender, EventArgs args) => BindEventHandler(sender, args, Pwm2ChannelValueToChanged);
            pwm2AutoCheckBox.CheckedChanged += (object sender, EventArgs args) => BindEventHandler(sender, args, Pwm2AutoCheckBoxCheckedChanged);
            pwm2CurrentValueTextBox.KeyDown += (object sender, KeyEventArgs args) => BindEventHandler(sender, args, Pwm2CurrentValueTextBoxKeyDown);
            pwm2CurrentValueTextBox.Leave += (object sender, EventArgs args) => BindEventHandler(sender, args, Pwm2CurrentValueTextBoxLeft);

            selectAnalogChannelComboBox.SelectedIndexChanged += (object sender, EventArgs args) => BindEventHandler(sender, args, SelectAnalogChannelComboBoxSelectedIndexChanged);
            this.KeyUp += (object sender, KeyEventArgs args) => BindEventHandler(sender, args, ConfigGarleRoKeyUp);
            Load += (object sender, EventArgs args) => BindEventHandler(sender, args, ConfigGarleRoLoad);
            FormClosing += (object sender, FormClosingEventArgs args) => BindEventHandler(sender, args, ConfigGarleRoFormClosing);
            VisibleChanged += (object sender, EventArgs args) => BindEventHandler(sender, args, ConfigGarleRoVisibleChanged);
            button1.Click += (object sender, EventArgs args) => BindEventHandler(sender, args, RefreshConnectionButtonClicked);

            // The per-channel controls are looked up by name through all nested containers;
            // textBox, compareComboBox, selectTriggerSignalComboBox and triggerPointNumericUpDown
            // names run 0 to 7, the others 1 to 8. Each named control must exist and be of the
            // cast type, otherwise the subscription line throws on a null reference.
            for (int i = 0; i <= 7; i++)
            {
                TextBox textBox = this.Controls.Find($"textBox{i}", true).FirstOrDefault() as TextBox;
                textBox.Leave += (object sender, EventArgs args) => BindEventHandler(sender, args, TextBoxLeave);
            }
            for (int i = 0; i <= 7; i++)
            {
                // The 1-based numbering here is the one ProcessCmdKey relies on when it builds
                // pressHoldCheckBox and hotkeyCheckBox names from a hotkey button's digit.
                CheckBox checkBox = this.Controls.Find($"pressHoldCheckBox{i + 1}", true).FirstOrDefault() as CheckBox;
                checkBox.CheckedChanged += (object sender, EventArgs args) => BindEventHandler(sender, args, PressHoldCheckBoxCheckedChanged);
            }
            for (int i = 0; i <= 7; i++)
            {
                RadioButton radioButton = this.Controls.Find($"onRadioButton{i + 1}", true).FirstOrDefault() as RadioButton;
                radioButton.CheckedChanged += (object sender, EventArgs args) => BindEventHandler(sender, args, OnOffRadioButtonCheckedChanged);
            }
            for (int i = 0; i <= 7; i++)
            {
                RadioButton radioButton = this.Controls.Find($"offRadioButton{i + 1}", true).FirstOrDefault() as RadioButton;
                radioButton.CheckedChanged += (object sender, EventArgs args) => BindEventHandler(sender, args, OnOffRadioButtonCheckedChanged);
            }
            for (int i = 0; i <= 7; i++)
            {
                CheckBox checkBox = this.Controls.Find($"hotkeyCheckBox{i + 1}", true).FirstOrDefault() as CheckBox;
                checkBox.CheckedChanged += (object sender, EventArgs args) => BindEventHandler(sender, args, DigitalHotkeyCheckBoxCheckedChanged);
            }
            for (int i = 0; i <= 7; i++)
            {
                Button button = this.Controls.Find($"hotkeyButton{i + 1}", true).FirstOrDefault() as Button;
                button.Click += (object sender, EventArgs args) => BindEventHandler(sender, args, HotkeyButtonClick);
                button.MouseHover += (object sender, EventArgs args) => BindEventHandler(sender, args, HotkeyButtonMouseHover);
                button.MouseLeave += (object sender, EventArgs args) => BindEventHandler(sender, args, HotkeyButtonMouseLeave);
            }
            for (int i = 0; i <= 7; i++)
            {
                ComboBox comboBox = this.Controls.Find($"compareComboBox{i}", true).FirstOrDefault() as ComboBox;
                comboBox.SelectedIndexChanged += (object sender, EventArgs args) => BindEventHandler(sender, args, CompareComboBoxSelectedIndexChanged);
            }
            for (int i = 0; i <= 7; i++)
            {
                ComboBox comboBox = this.Controls.Find($"selectTriggerSignalComboBox{i}", true).FirstOrDefault() as ComboBox;
                comboBox.SelectedIndexChanged += (object sender, EventArgs args) => BindEventHandler(sender, args, SelectTriggerSignalComboBoxSelectedIndexChanged);
            }
            for (int i = 0; i <= 7; i++)
            {
                NumericUpDown numericUpDown = this.Controls.Find($"triggerPointNumericUpDown{i}", true).FirstOrDefault() as NumericUpDown;
                numericUpDown.ValueChanged += (object sender, EventArgs args) => BindEventHandler(sender, args, TriggerPointNumericUpDownValueChanged);
            }
            for (int i = 0; i <= 7; i++)
            {
                GroupBox groupBox = this.Controls.Find($"groupBox{i + 1}", true).FirstOrDefault() as GroupBox;
                groupBox.Paint += (object sender, PaintEventArgs args) => BindEventHandler(sender, args, GroupBoxPaint);
            }

            // Runs last, after the trigger array is filled and every handler is attached.
            LoadSettings();
        }

        private void LoadSettings()
        {
            var setups = ConfigurationHelper.LoadFanSetup();
            FanSpeedUserControl.UpdateFanConfig(setups);

            ButtonSubNames = ConfigurationHelper.LoadButtonSubnamesSetup();
            Hotkeys = ConfigurationHelper.LoadHotkeySetup();
            var hotkeysSetups = ConfigurationHelper.LoadHotkeyBehaviorSetup();
            // Each stored tuple pairs the hotkey on/off flag (Item1, into HotkeysSetup) with the
            // press-and-hold flag (Item2, into PressHoldSetup); both lists keep the stored order.
            PressHoldSetup = hotkeysSetups.Select(t => t.Item2).ToList();
            HotkeysSetup = hotkeysSetups.Select(t => t.Item1).ToList();

            var setupsTriggerSetups = ConfigurationHelper.LoadOutputTriggerSetup();
            // Stored trigger entries are copied by position into the existing TriggerSetup
            // objects, so entry n configures slot n; i counts entries as they are applied.
            int i = 0;
            foreach (var setup in setupsTriggerSetups)
            {
                TriggerSetups[i].CompareTo = setup.Item1;
                TriggerSetups[i].TriggerChannel = setup.Item2;
                TriggerSetups[i].OperatationIsLessThan = setup.Item3;
                TriggerSetups[i].Mode = setup.Item4;
                i++;
            }

            ThrControlConfig = ConfigurationHelper.LoadSetup<ThrControlConfig>(SetupType.THR);
            // After loading, ChangeConfig is given a lambda that sets ThrPosition to 0, so the THR
            // position starts at zero whatever value was stored.
            ConfigurationHelper.ChangeConfig(ThrControlConfig, t => t.ThrPosition = 0);

            Pwm2ControlConfig = ConfigurationHelper.LoadSetup<Pwm2ControlConfig>(SetupType.PWM2);
            // The PWM2 current and last registered power values are likewise set to 0 after
            // loading; the rest of the stored PWM2 settings are kept.
            ConfigurationHelper.ChangeConfig(Pwm2ControlConfig, t =>
            {
                t.CurrentPercentagePower = 0;
                t.LastRegisteredPercentagePower = 0;
            });
        }

        /// <summary>
        /// Runs on the worker thread and returns only once toolPanelPresenter reports its view
        /// hidden; with an empty body the loop re-reads IsViewVisible continuously until then.
        /// </summary>
        private void QuickToolPanelWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            while (toolPanelPresenter.IsViewVisible)
            {
            }
        }

        /// <summary>
        /// BackgroundWorker raises this after DoWork returns, so the group boxes are re-enabled
        /// once the tool panel view has closed; UpdateFanSpeedConfig gets true, the argument used
        /// elsewhere while the presenter view is visible.
        /// </summary>
        private void QuickToolPanelWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            EnableForm(true);
            UpdateFanSpeedConfig(true);
        }

        private void EnableForm(bool enable)
        {
            // Searches only the form's direct children for tabControl1, then toggles only
            // GroupBoxes placed directly on each tab page; controls sitting on a page outside any
            // group box keep their Enabled state.
            var tabControl = this.Controls.Find("tabControl1", false).FirstOrDefault() as TabControl;
            foreach (TabPage tabPage in tabControl.TabPages)
            {
                foreach (var controlGroupBox in tabPage.Controls.OfType<GroupBox>())
                {
                    controlGroupBox.Enabled = enable;
                }
            }
        }

        /// <summary>
        /// Runs before the focused control handles the key, so hotkeys reach the relays wherever
        /// focus sits on the form.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // When HotkeyHelper.ValidateKeys accepts the combination, returning true marks the key
            // as handled and skips both the hotkey lookup and base processing.
            if (HotkeyHelper.ValidateKeys(keyData))
                return true;

            var keysConverter = new KeysConverter();
            var pressedKeys = keysConverter.ConvertToString(keyData);
            // FirstOrDefault on a dictionary yields a default pair when no value matches, so Key
            // is null and the block is skipped; if two buttons share a combination, the first in
            // enumeration order wins.
            var buttonName = _hotkeys.Where(t => t.Value == pressedKeys).FirstOrDefault().Key;
            if (buttonName != null)
            {
                var button = this.Controls.Find(buttonName, true).FirstOrDefault();
                if (button is Button)
                {
                    // The digit in the button's name picks the matching pressHoldCheckBox and
                    // hotkeyCheckBox, both numbered 1 to 8 by the constructor.
                    var index = StringOperationHelper.GetDigitFromString(button.Name);
                    var pressHoldCheckbox = this.Controls.Find($"pressHoldCheckBox{index}", true).FirstOrDefault() as CheckBox;
                    // Press-and-hold takes priority over on/off toggling: when both boxes are
                    // checked for a button, only this branch runs.
                    if (pressHoldCheckbox != null && pressHoldCheckbox.Checked)
                    {
                        // A held key keeps repeating into this method; once the relay is set,
                        // returning true swallows those repeats instead of passing them to the
                        // base handler.
                        if (GetRelayStatus(index))
                        {
                            // Key already pressed
                            return true;
                        }
                        else
                        {
                            SetRelay(index);
                        }
                    }
                    else
                    {
                        var onOffCheckbox = this.Controls.Find($"hotkeyCheckBox{index}", true).FirstOrDefault() as CheckBox;
                        // Each press toggles the relay, clearing a set one and setting a clear
                        // one; with neither checkbox checked the key falls through to base
                        // processing and the relay is untouched.
                        if (onOffCheckbox != null && onOffCheckbox.Checked)
                        {
                            if (GetRelayStatus(index))
                            {
                                ClearRelay(index);
                            }
                            else
                            {
                                SetRelay(index);
                            }
                        }
                    }
                }
            }

            // Reached after a relay change and when no hotkey matches, so normal form key handling
            // still runs.
            return base.ProcessCmdKey(ref msg, keyData);
        }

        public void SetConnectionStatus(ConnectionStatus status)
        {
            // _status keeps the last reported state; the switch itself only updates the two labels
            // and the THR page.
            _status = status;
            // The THR Control page is enabled only when the second card (status ID 1) is
            // connected, alone or together with the first; connection errors and any other value
            // disable it.
            switch (status)
            {
                case ConnectionStatus.ConnectionError:
                    this.connectionStatusLabel1.Text = "Status ID 0: Connection error. Try again";
                    this.connectionStatusLabel2.Text = "Status ID 1: Connection error. Try again";
                    this.tabControl1.TabPages["thrControlPage"].Enabled = false;
                    break;
                case ConnectionStatus.FirstCardConnected:
                    this.connectionStatusLabel1.Text = "Status ID 0: Connected | Analog Input 1-5: active | Fan Control: active | PWM 2 Control: active";
                    this.connectionStatusLabel2.Text = "Status ID 1: Disconnected";
                    this.tabControl1.TabPages["thrControlPage"].Enabled = false;
                    break;
                case ConnectionStatus.SecondCardConnected:
                    this.connectionStatusLabel1.Text = "Status ID 0: Disconnected";
                    this.connectionStatusLabel2.Text = "Status ID 1: Connected | Analog Input 6-10: active | THR Control: active";
                    this.tabControl1.TabPages["thrControlPage"].Enabled = true;
                    break;
                case ConnectionStatus.BothCardsConnected:
                    this.connectionStatusLabel1.Text = "Status ID 0: Connected | Analog Input 1-5 : active | Fan Control: active | PWM 2 Control: active";
                    this.connectionStatusLabel2.Text = "Status ID 1: Connected | Analog Input 6-10: active | THR Control: active";
                    this.tabControl1.TabPages["thrControlPage"].Enabled = true;
                    break;
                default:
                    this.connectionStatusLabel1.Text = "Status ID 0: Disconnected";
                    this.connectionStatusLabel2.Text = "Status ID 1: Disconnected";
                    this.tabControl1.TabPages["thrControlPage"].Enabled = false;
                    break;
            }
        }

        public FanOutputModel GetFanOutput()
        {
            // FrequencyType 2 caps the output at 218, any other type at 255.
            var maxDividerValue = fanSpeedUserControl1.FrequencyType == 2 ? 218 : 255;
            int fanOutputPercentage = 0;
            var currentValue = 0f;

            // The two branches differ only in the argument passed to UpdateFanSpeedConfig before
            // CurrentTrackBarValue is read from fanSpeedUserControl1.
            if (toolPanelPresenter != null && toolPanelPresenter.IsViewVisible)
            {
                UpdateFanSpeedConfig(true);
                currentValue = fanSpeedUserControl1.CurrentTrackBarValue;
                // The track-bar value is scaled to the cap and rounded half away from zero: 50
                // with a cap of 255 gives 127.5, sent as 128; with a cap of 218 it gives 109.
                fanOutputPercentage = currentValue != 0 ? (int)Math.Round((currentValue / 100) * maxDividerValue, 0, MidpointRounding.AwayFromZero) : 0;
            }
            else
            {
                UpdateFanSpeedConfig(false);
                currentValue = fanSpeedUserControl1.CurrentTrackBarValue;
                fanOutputPercentage = currentValue != 0f ? (int)Math.Round((currentValue / 100) * maxDividerValue, 0, MidpointRounding.AwayFromZero) : 0;
            }

            // FanOutput carries the scaled value in the range 0 to the cap, not a 0 to 100 figure.
            return new FanOutputModel
            {
                FanOutput = fanOutputPercentage,
                FrequencyType = fanSpeedUserControl1.FrequencyType
            };
        }

        public void SetFanSpeed(float fanSpeed)
        {
            // Mode and limits come from the tool panel presenter while its view is visible,
            // otherwise from fanSpeedUserControl1; the modes are checked in the order auto,
            // max-out, manual.
            if (ToolPanelPresenter != null && ToolPanelPresenter.IsViewVisible)
            {
                UpdateFanSpeedConfig(true);
                if (toolPanelPresenter.AutoMode)
                {
                    if (fanSpeed >= fanSpeedUserControl1.MinFanSpeed)
                    {
                        // The speed above the minimum is divided by the span between max and min
                        // fan speed and capped at 100. With min 1000, max 3000 and speed 1500,
                        // 500 / 2000 × 100 = 25.
                        var percentage = (int)Math.Round(((fanSpeed - fanSpeedUserControl1.MinFanSpeed) / (fanSpeedUserControl1.MaxFanSpeed - fanSpeedUserControl1.MinFanSpeed)) * 100);
                        // Math.Round here rounds halves to even: speed 1250 with min 1000 and max
                        // 3000 gives 12.5, stored as 12. Speeds below the minimum never reach the
                        // formula, so the value cannot go negative.
                        toolPanelPresenter.CurrentTrackBarValue = (percentage <= 100) ? percentage : 100;
                    }
                    else
                        toolPanelPresenter.CurrentTrackBarValue = 0;
                }
                else if (toolPanelPresenter.MaxOutMode)
                {
                    if (fanSpeed >= fanSpeedUserControl1.MinFanSpeed)
                    {
                        // Max-out mode is all or nothing: any speed at or above the minimum drives
                        // the track bar to 100.
                        toolPanelPresenter.CurrentTrackBarValue = 100;
                    }
                    else
                        toolPanelPresenter.CurrentTrackBarValue = 0;
                }
                else
                {
                    // In manual mode a zero speed gives 0 directly. Other speeds are divided by the
                    // span alone, with no minimum-speed check.
                    var percentage = (fanSpeed != 0f) ? (int)Math.Round((fanSpeed / (fanSpeedUserControl1.MaxFanSpeed - fanSpeedUserControl1.MinFanSpeed)) * 100) : 0;
                    // Manual mode writes CurrentPercentagePower rather than CurrentTrackBarValue;
                    // with min 1000, max 3000 and speed 1500 the result is 1500 / 2000 × 100 = 75.
                    toolPanelPresenter.CurrentPercentagePower = (percentage <= 100) ? percentage : 100;
                }
            }
            else
            {
                UpdateFanSpeedConfig(false);
                // The same three-mode rules as the presenter branch apply, reading and writing
                // fanSpeedUserControl1 instead.
                if (fanSpeedUserControl1.AutoMode)
                {
                    if (fanSpeed >= fanSpeedUserControl1.MinFanSpeed)
                    {
                        // Same scaling as the presenter branch: with min 1000, max 3000 and speed
                        // 4000 the raw value is 150, capped to 100.
                        var percentage = (int)Math.Round(((fanSpeed - fanSpeedUserControl1.MinFanSpeed) / (fanSpeedUserControl1.MaxFanSpeed - fanSpeedUserControl1.MinFanSpeed)) * 100);
                        fanSpeedUserControl1.CurrentTrackBarValue = (percentage <= 100) ? percentage : 100;
                    }
                    else
                        fanSpeedUserControl1.CurrentTrackBarValue = 0;
                }
                else if (fanSpeedUserControl1.MaxOutMode)
                {
                    if (fanSpeed >= fanSpeedUserControl1.MinFanSpeed)
                    {
                        fanSpeedUserControl1.CurrentTrackBarValue = 100;
                    }
                    else
                        fanSpeedUserControl1.CurrentTrackBarValue = 0;
                }
                else
                {
                    // With min 1000, max 3000 and speed 4000 this gives 4000 / 2000 × 100 = 200,
                    // which is capped to 100 before being stored.
                    var percentage = (fanSpeed != 0f) ? (int)Math.Round((fanSpeed / (fanSpeedUserControl1.MaxFanSpeed - fanSpeedUserControl1.MinFanSpeed)) * 100) : 0;
                    fanSpeedUserControl1.CurrentPercentagePower = (percentage <= 100) ? percentage : 100;
                }
            }
        }
    }
}

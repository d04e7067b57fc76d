/*
 * Mediates between the tool panel view and its Windows Forms controls. The constructor wires every
 * view event to a handler here. ShowView then copies a ToolPanelConfigurationModel into the view
 * and enables or hides controls according to the license and the connected cards. From then on the
 * handlers keep the sliders, labels, checkboxes and the view's TriggerSetups in step with each
 * other. Almost all state lives in the view; the presenter only forwards to it. Controls are
 * looked up by their designer names through FindControlByName, so renaming a control on the form
 * silently breaks the matching handler.
 */
using MelneTec.Helpers;
using MelneTec.Models;
using MelneTec.Models.Enums;
using MelneTec.Presenter.Interface;
using MelneTec.Views.Interfaces;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace MelneTec.Presenter
{
    /// <summary>
    /// Apart from the blipper repetition count, every public property reads or writes the view, so
    /// two presenters over one view would share the same state.
    /// </summary>
    public class ToolPanelPresenter : IToolPanelPresenter
    {
        private IToolPanelView view;
        /// <summary>
        /// Changes only through the AutoBlipperRepetitions setter; ShowView writes the label
        /// without touching this field.
        /// </summary>
        private int _autoBlipperRepetitions;
        public int AutoBlipperRepetitions
        {
            get { return _autoBlipperRepetitions; }
            // Each assignment also refreshes remainingRepsLabel, which throws if no control with
            // that name exists on the form.
            set
            {
                _autoBlipperRepetitions = value;
                Label label = this.FindControlByName<Label>("remainingRepsLabel",true);
                label.Text = value.ToString();
            }
        }
        public bool IsViewCreated { get { return this.view.Created; } }
        public bool IsViewVisible { get { return this.view.Visible; } }

        public bool AutoBlipperStarted 
        { 
            get { return this.view.AutoBlipperStarted; }
            // While the blipper runs, the manual throttle checkbox and numeric box are disabled;
            // setting false restores them via ChangeManualThrSetterState.
            set
            {
                this.view.AutoBlipperStarted = value;
                ChangeManualThrSetterState(!value);
            }
        }
        public string AutoBlipperStatus 
        { 
            get { return this.view.AutoBlipperStatus; } 
            set{this.view.AutoBlipperStatus = value; }
        }
        public bool AutoMode { get { return this.view.AutoMode; } set { this.view.AutoMode = value; } }
        public bool MaxOutMode { get { return this.view.MaxOutMode;} set { this.view.MaxOutMode = value; } }
        public int CurrentPercentagePower
        {
            get { return this.view.CurrentPercentagePower; }
            set { this.view.CurrentPercentagePower = value; }
        }
        public int CurrentTrackBarValue
        {
            get { return this.view.CurrentTrackBarValue; }
            set { this.view.CurrentTrackBarValue = value; }
        }
        public Dictionary<string, string> Hotkeys { get { return this.view.Hotkeys; } set { this.view.Hotkeys = value; } }
        public List<string> ButtonSubNames { get { return this.view.ButtonSubNames; } set { this.view.ButtonSubNames = value; } }
        public List<bool> FulfilledDigitalConditions { get { return this.view.FulfilledDigitalConditions; } set { this.view.FulfilledDigitalConditions = value; } }
        public TriggerSetup[] TriggerSetups { get { return this.view.TriggerSetups; } set { this.view.TriggerSetups = value; } }

        /// <summary>
        /// Every presenter built over the same view adds its own handler subscriptions, so each
        /// event would then run once per presenter.
        /// </summary>
        public ToolPanelPresenter(IToolPanelView _view)
        {
            this.view = _view;
            // The 500 ms timer is started when the panel becomes visible and stopped when the form
            // closes; each tick runs TimerTick.
            view.Timer.Interval = 500;
            view.ActualTrackBarValueChanged += ActualTrackBarValueChanged;
            view.ToolPanelFormClosing += ToolPanelFormClosing;
            view.AutoCheckBoxCheckedChanged += AutoCheckBoxCheckedChanged;
            view.MaxOutCheckBoxCheckedChanged += MaxOutCheckBoxCheckedChanged;
            view.ActualFanSpeedTrackBarMouseUp += ActualFanSpeedTrackBarMouseUp;
            view.ToolPanelVisibilityChanged += ToolPanelVisibilityChanged;
            view.ToolPanelTimerTick += TimerTick;
            view.HotkeyButtonClicked += HotkeyButtonClicked;
            view.ToolPanelKeyUp+=ToolPanelKeyUp;
            view.ThrTrackBarValueChanged += ThrTrackBarValueChanged;
            view.ThrManualValueChkBoxCheckedChanged += ThrManualValueChkBoxCheckedChanged;
            view.ThrManualValueNumericUpDownValueChanged += ThrManualValueNumericUpDownValueChanged;

            view.StartAutoBlipperButtonClicked += StartAutoBlipperButtonClicked;
            view.StopAutoBlipperButtonClicked += StopAutoBlipperButtonClicked;
            view.StartAutoBlipperMouseDown += StartAutoBlipperMouseDown;
            view.StopAutoBlipperMouseDown += StopAutoBlipperMouseDown;

            view.Pwm2TrackBarValueChanged += Pwm2TrackBarValueChanged;
        }

        /// <summary>
        /// Takes effect only while the manual-value checkbox is checked and the blipper is stopped.
        /// Setting the slider raises ThrTrackBarValueChanged, which then updates ThrPosition and
        /// the percentage label. A value outside the slider's Minimum–Maximum makes TrackBar.Value
        /// throw ArgumentOutOfRangeException.
        /// </summary>
        private void ThrManualValueNumericUpDownValueChanged(object sender, EventArgs e)
        {
            NumericUpDown numericUpDown = sender as NumericUpDown;
            if (numericUpDown != null)
            {
                CheckBox checkBox = this.FindControlByName<CheckBox>("thrManualValueChkBox",true);
                if (!this.view.AutoBlipperStarted && checkBox.Checked)
                {
                    SetThrTrackBarValue((int)numericUpDown.Value);
                }
                
            }
        }

        /// <summary>
        /// Keeps the numeric box enabled exactly when the box is checked;
        /// ChangeManualThrSetterState applies the same rule when the blipper stops.
        /// </summary>
        private void ThrManualValueChkBoxCheckedChanged(object sender, EventArgs e)
        {
            CheckBox checkBox = sender as CheckBox;
            if (checkBox != null)
            {
                NumericUpDown manualThrNumericUpDown = this.FindControlByName<NumericUpDown>("thrManualValueNumericUpDown", true);
                manualThrNumericUpDown.Enabled = checkBox.Checked;
            }
        }

        /// <summary>
        /// Uses MouseDown rather than Click, so the state changes as soon as the button is pressed.
        /// The guard makes repeated presses set the status only once.
        /// </summary>
        private void StopAutoBlipperMouseDown(object sender, MouseEventArgs e)
        {
            if (this.view.AutoBlipperStarted)
            {
                this.view.AutoBlipperStarted = false;
                this.view.AutoBlipperStatus = "Stopping";
                ChangeManualThrSetterState(true);
            }
        }

        /// <summary>
        /// Mirror of the stop handler: marks the blipper started, shows "Starting" and locks the
        /// manual throttle controls.
        /// </summary>
        private void StartAutoBlipperMouseDown(object sender, MouseEventArgs e)
        {
            if (!this.view.AutoBlipperStarted)
            {
                this.view.AutoBlipperStarted = true;
                this.view.AutoBlipperStatus = "Starting";
                ChangeManualThrSetterState(false);
            }
        }

        private void StopAutoBlipperButtonClicked(object sender, EventArgs e)
        {
        }

        private void StartAutoBlipperButtonClicked(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// In CSV mode the slider does not write the percentage, and the label shows the value
        /// computed from the channel instead. Example: PwmMinValue 0, PwmMaxValue 255 and slider 40
        /// give 0.4 × 255 = 102.
        /// </summary>
        private void Pwm2TrackBarValueChanged(object sender, EventArgs e)
        {
            if (!this.view.Pwm2ControlConfig.IsCsvEnabled)
            {
                view.Pwm2ControlConfig.CurrentPercentagePower = (sender as TrackBar).Value;
            }
            Label label = this.FindControlByName<Label>("pwm2LabelValue", true);
            label.Text = this.view.Pwm2ControlConfig.PwmCurrentValue.ToString();
        }

        /// <summary>
        /// TrackBar raises ValueChanged only when the value actually changes, so passing the
        /// current value triggers no update.
        /// </summary>
        public void SetThrTrackBarValue(int val)
        {
            TrackBar thrTrackBar = this.FindControlByName<TrackBar>("thrTrackBar", true);
            thrTrackBar.Value = val;
        }

        /// <summary>
        /// The label always shows the slider position, even in CSV mode, where ThrPosition is not
        /// taken from the slider.
        /// </summary>
        private void ThrTrackBarValueChanged(object sender, EventArgs e)
        {
            if (!this.view.ThrControlConfig.IsCsvEnabled)
            {
                view.ThrControlConfig.ThrPosition = (sender as TrackBar).Value;
            }
            TrackBar thrTrackBar = this.FindControlByName<TrackBar>("thrTrackBar", true);
            Label label = this.FindControlByName<Label>("THRValueLabel", true);
            label.Text = $"{thrTrackBar.Value}%";
        }

        private void PWM4ActualTrackBarValueChanged(object sender, EventArgs e)
        {
            
        }

        private void THRActualTrackBarValueChanged(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Copies the slider value into the view whenever it moves, including programmatic changes.
        /// </summary>
        public void ActualTrackBarValueChanged(object sender, EventArgs e)
        {
            this.view.CurrentTrackBarValue = ((TrackBar)sender).Value;
        }

        /// <summary>
        /// Hides the panel and stops the timer for every close reason. Only a user close is
        /// cancelled, which keeps the form alive for the next ShowView. Other reasons, such as
        /// application shutdown, let it close.
        /// </summary>
        public void ToolPanelFormClosing(object sender, FormClosingEventArgs e)
        {
            view.Visible = false;
            view.Timer.Stop();
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Auto and max-out modes exclude each other. Checking auto enables the fan slider and
        /// snaps it to CurrentPercentagePower through ActualFanSpeedTrackBarMouseUp. It then
        /// unchecks max-out, whose handler runs its else branch and enables the slider again.
        /// </summary>
        public void AutoCheckBoxCheckedChanged(object sender, EventArgs e)
        {
            var checkbox = (CheckBox)sender;
            if (checkbox != null && checkbox.Checked)
            {
                var trackBar = checkbox.FindForm().Controls.Find("actualFanSpeedTrackBar", true).FirstOrDefault();
                (trackBar as TrackBar).Enabled = true;
                ActualFanSpeedTrackBarMouseUp(trackBar, null);
                CheckBox maxOutCheckBox = this.FindControlByName<CheckBox>("maxOutCheckBox",true);
                maxOutCheckBox.Checked = false;
            }
        }

        /// <summary>
        /// Checking max-out locks the fan slider, snaps it to the current power and clears auto.
        /// Unchecking it, whether by the user or by the auto handler, re-enables the slider.
        /// </summary>
        private void MaxOutCheckBoxCheckedChanged(object sender, EventArgs e)
        {
            var checkbox = (CheckBox)sender;
            if (checkbox != null && checkbox.Checked)
            {
                var trackBar = checkbox.FindForm().Controls.Find("actualFanSpeedTrackBar", true).FirstOrDefault();
                (trackBar as TrackBar).Enabled = false;
                ActualFanSpeedTrackBarMouseUp(trackBar, null);
                CheckBox autoCheckBox = this.FindControlByName<CheckBox>("autoCheckBox", true);
                autoCheckBox.Checked = false;
            }
            else
            {
                var trackBar = checkbox.FindForm().Controls.Find("actualFanSpeedTrackBar", true).FirstOrDefault();
                (trackBar as TrackBar).Enabled = true;
            }
        }

        /// <summary>
        /// While auto or max-out mode is on, any manual drag is undone on release by resetting the
        /// slider to CurrentPercentagePower. The checkbox handlers call this with a null
        /// MouseEventArgs, which it never reads.
        /// </summary>
        public void ActualFanSpeedTrackBarMouseUp(object sender, MouseEventArgs e)
        {
            if (view.AutoMode || view.MaxOutMode)
            {
                (sender as TrackBar).Value = view.CurrentPercentagePower;
            }
        }

        /// <summary>
        /// The configuration objects go into the view first, because later steps read their values
        /// from the view. A NoLicense or Demo type disables both groups. The switch below then sets
        /// thrGroupBox from the connection status alone, while pwm2GroupBox stays disabled.
        /// Example: NoLicense with BothCardsConnected leaves the throttle group enabled and the
        /// PWM2 group disabled.
        /// </summary>
        public void ShowView(ToolPanelConfigurationModel configuration, ConnectionStatus status)
        {
            this.view.ButtonSubNames = configuration.ButtonSubNames;
            this.view.TriggerSetups = configuration.TriggerSetups;
            this.view.Hotkeys = configuration.Hotkeys;
            this.view.CurrentPercentagePower = configuration.CurrentFanPercentagePower;
            this.view.FulfilledDigitalConditions = configuration.FulfilledDigitalConditions;
            this.view.ThrControlConfig = configuration.ThrControlConfig;
            this.view.Pwm2ControlConfig = configuration.Pwm2ControlConfig;

            GroupBox pwm2GroupBox = this.FindControlByName<GroupBox>("pwm2GroupBox", true);
            GroupBox thrGroupBox = this.FindControlByName<GroupBox>("thrGroupBox", true);

            if (configuration.LicenseModel.Type == LicenseType.NoLicense || configuration.LicenseModel.Type == LicenseType.Demo)
            {
                pwm2GroupBox.Enabled = false;
                thrGroupBox.Enabled = false;
            }

            // Written directly, so the AutoBlipperRepetitions backing field keeps its previous
            // value.
            Label remainingRepsLabel = this.FindControlByName<Label>("remainingRepsLabel", true);
            remainingRepsLabel.Text = configuration.ThrControlConfig.RepetitionsAutoBlipper.ToString();

            switch (status)
            {
                case ConnectionStatus.ConnectionError:
                    thrGroupBox.Enabled = false;
                    break;
                case ConnectionStatus.FirstCardConnected:
                    thrGroupBox.Enabled = false;
                    break;
                case ConnectionStatus.SecondCardConnected:
                    thrGroupBox.Enabled = true;
                    break;
                case ConnectionStatus.BothCardsConnected:
                    thrGroupBox.Enabled = true;
                    break;
                default:
                    thrGroupBox.Enabled = false;
                    break;
            }

            // Assigning the slider values raises their ValueChanged handlers. When CSV is off,
            // those handlers write the same values back into the configs and refresh the labels.
            TrackBar pwm2Trackbar = this.FindControlByName<TrackBar>("pwm2TrackBar", true);
            pwm2Trackbar.Value = this.view.Pwm2ControlConfig.CurrentPercentagePower;

            TrackBar thrTrackBar = this.FindControlByName<TrackBar>("thrTrackBar", true);
            thrTrackBar.Value = this.view.ThrControlConfig.ThrPosition;

            // Checkbox states are applied before the button colours, and both need TriggerSetups
            // to hold at least eight entries.
            this.UpdateConfiguration();
            this.SetHotkeyButtonColors();

            TrackBar fanSpeedTrackBar = this.FindControlByName<TrackBar>("actualFanSpeedTrackBar", true);
            fanSpeedTrackBar.Value = this.view.CurrentPercentagePower;

            // Show is needed only the first time; after that the hidden form is reused and just
            // made visible below.
            if (!this.IsViewCreated)
            {
                this.view.Show();
            }

            // The Visible checks make resizing happen only on a real change, so repeated calls
            // with the same status do not keep shrinking or growing the form. Example: a 600 px
            // form with a 150 px group box becomes 450 px when the box is hidden.
            GroupBox card2Groupbox = this.FindControlByName<GroupBox>("ID_1_groupBox", true);

            if (status==ConnectionStatus.NoCardConnected || status == ConnectionStatus.FirstCardConnected || status == ConnectionStatus.ConnectionError)
            {
                if (card2Groupbox.Visible)
                {
                    card2Groupbox.Visible = false;
                    this.view.Form.Height = this.view.Form.Height - card2Groupbox.Height;
                }
            }

            else if(status==ConnectionStatus.BothCardsConnected||status==ConnectionStatus.SecondCardConnected)
            {
                if (!card2Groupbox.Visible)
                {
                    card2Groupbox.Visible = true;
                    this.view.Form.Height = this.view.Form.Height + card2Groupbox.Height;
                }
            }

            // Setting Visible raises the visibility handler, which colours the buttons, starts the
            // timer and fills in the hotkey texts and sub-name labels.
            if (!this.IsViewVisible)
            {
                this.view.Visible = true;
            }
        }

        /// <summary>
        /// Buttons are named hotkeyButton1 to hotkeyButton8 and matched to TriggerSetups[0] to [7].
        /// An on relay is shown LawnGreen and an off relay in the default control colour. Fewer
        /// than eight setups throws IndexOutOfRangeException.
        /// </summary>
        private void SetHotkeyButtonColors()
        {
            for (var i = 0; i < 8; i++)
            {
                var button = this.FindControlByName<Button>($"hotkeyButton{i + 1}", true);
                if (this.view.TriggerSetups[i].TurnedOn == true)
                {
                    button.BackColor = Color.LawnGreen;
                }
                else
                {
                    button.BackColor = SystemColors.Control;
                }
            }
        }

        /// <summary>
        /// Hotkey mode checks only the hotkey box; PressHold checks both boxes; On and Off clear
        /// both and disable the button. Any exception, such as fewer than eight setups or a missing
        /// control, ends the loop silently, so the relays already processed keep their new state
        /// and the rest are left as they were.
        /// </summary>
        private void UpdateConfiguration()
        {
            try
            {
                for (var i = 0; i < 8; i++)
                {
                    var hotkeycheckbox = this.FindControlByName<CheckBox>($"hotkeyCheckBox{i + 1}", true);
                    var pressHoldCheckBox = this.FindControlByName<CheckBox>($"pressHoldCheckBox{i + 1}", true);
                    var hotkeyButton = this.FindControlByName<Button>($"hotkeyButton{i + 1}", true);
                    if (this.view.TriggerSetups[i].Mode == RelayMode.Hotkey)
                    {
                        hotkeycheckbox.Checked = true;
                        pressHoldCheckBox.Checked = false;
                        hotkeyButton.Enabled = true;
                    }
                    else if (this.view.TriggerSetups[i].Mode == RelayMode.PressHold)
                    {
                        hotkeycheckbox.Checked = true;
                        pressHoldCheckBox.Checked = true;
                        hotkeyButton.Enabled = true;
                    }
                    else if (this.view.TriggerSetups[i].Mode == RelayMode.On || this.view.TriggerSetups[i].Mode == RelayMode.Off)
                    {
                        hotkeycheckbox.Checked = false;
                        pressHoldCheckBox.Checked = false;
                        hotkeyButton.Enabled = false;
                    }
                }
            }
            catch
            {
                //ignore
            }
        }

        /// <summary>
        /// The view must raise this event with a CheckBox as sender. While that box is checked,
        /// each tick pulls focus back to the form so that key events keep reaching ToolPanelKeyUp.
        /// </summary>
        public void TimerTick(object sender, EventArgs e)
        {
            var checkbox = (CheckBox)sender;
            if (checkbox != null && checkbox.Checked)
            {
                var form = checkbox.FindForm();
                if (form != null && !form.Focused)
                {
                    form.Focus();
                }
            }
        }

        /// <summary>
        /// Runs only when the form becomes visible; hiding it does nothing here, and the timer is
        /// stopped only in ToolPanelFormClosing.
        /// </summary>
        private void ToolPanelVisibilityChanged(object sender, EventArgs e)
        {
            var form = (Form)sender;

            //Set hotkey button colors 
            if (form != null && form.Visible)
            {
                for (var i = 0; i < 8; i++)
                {
                    var button = form.Controls.Find($"hotkeyButton{i + 1}", true).FirstOrDefault() as Button;
                    if (this.view.TriggerSetups[i].TurnedOn == true)
                    {
                        button.BackColor = Color.LawnGreen;
                    }
                    else
                    {
                        button.BackColor = SystemColors.Control;
                    }
                }

                this.view.Timer.Start();
                // Each Hotkeys key is a control name and its value is the text shown on that
                // button; keys that do not name a Button are skipped.
                foreach (var hotkey in this.view.Hotkeys)
                {
                    var currentButton = form.Controls.Find(hotkey.Key, true).FirstOrDefault();
                    if (currentButton is Button)
                    {
                        ((Button)currentButton).Text = hotkey.Value;
                    }
                }

                // An empty sub-name clears the label; otherwise it is shown in parentheses, so
                // "Pump" becomes "(Pump)".
                for (var i = 0; i < 8; i++)
                {
                    var subnameLabel = form.Controls.Find($"subNameLabel{i + 1}", true).FirstOrDefault();
                    if (subnameLabel != null)
                    {
                        (subnameLabel as Label).Text = (string.IsNullOrEmpty(this.view.ButtonSubNames[i])) ? string.Empty : "(" + this.view.ButtonSubNames[i] + ")";
                    }
                }
            }
        }

        /// <summary>
        /// Uses the number that StringOperationHelper.GetDigitFromString returns for the button
        /// name as a 1-based index, so 3 addresses TriggerSetups[2]. Clicks toggle the relay only
        /// while that relay's hotkey checkbox is unchecked. Turning a relay on is refused, with a
        /// two-second tooltip, while its FulfilledDigitalConditions entry is true. Turning it off
        /// is always allowed.
        /// </summary>
        private void HotkeyButtonClicked(object sender, EventArgs e)
        {
            var button = sender as Button;
            var index = StringOperationHelper.GetDigitFromString(button.Name);
            var hotkeyCheckBox = button.FindForm().Controls.Find($"hotkeyCheckBox{index}", true).FirstOrDefault() as CheckBox;

            if (hotkeyCheckBox.Checked == false)
            {
                if (this.view.TriggerSetups[index - 1].TurnedOn == true)
                {
                    button.BackColor = SystemColors.Control;
                    this.view.TriggerSetups[index - 1].TurnedOn = false;
                }
                else
                {
                    if (this.view.FulfilledDigitalConditions[index - 1] == true)
                    {
                        this.view.ToolTip.Show($"You cannot turn on relay {index} because the logical condition is fulfilled", button, 2000);
                        return;
                    }

                    button.BackColor = Color.LawnGreen;
                    this.view.TriggerSetups[index - 1].TurnedOn = true;
                }
            }
        }

        /// <summary>
        /// Releasing a key switches off every press-and-hold relay whose hotkey text contains the
        /// key's name. Contains matches substrings, so releasing S matches a text "Space" as well
        /// as "S". The index joins all digits of the button name, so hotkeyButton12 gives 12, and a
        /// name without digits makes int.Parse throw. Relays whose press-hold box is unchecked are
        /// left unchanged.
        /// </summary>
        private void ToolPanelKeyUp(object sender, KeyEventArgs e)
        {
            var keyUpCode = e.KeyCode.ToString();

            var hotkeyButtonNames =
                this.view.Hotkeys.Where(x => x.Value.Contains(keyUpCode)).Select(k => k.Key).ToList();

            var form = (Form)sender;

            foreach (var buttonName in hotkeyButtonNames)
            {
                var currentButton = form.Controls.Find(buttonName, true).FirstOrDefault();
                if (currentButton is Button)
                {
                    var index = int.Parse(new string(((Button)currentButton).Name.Where(t => char.IsDigit(t)).ToArray()));
                    var pressHoldCheckBox = form.Controls.Find($"pressHoldCheckBox{index}", true).FirstOrDefault() as CheckBox;
                    if (pressHoldCheckBox != null && pressHoldCheckBox.Checked == true)
                    {
                        var hotkeyButton = form.Controls.Find($"hotkeyButton{index}", true).FirstOrDefault() as Button;
                        hotkeyButton.BackColor = SystemColors.Control;
                        this.view.TriggerSetups[index - 1].TurnedOn = false;
                    }
                }
            }
        }

        /// <summary>
        /// The numeric box can be enabled only when the checkbox is enabled and checked. Disabling
        /// turns both off; enabling restores the numeric box to the checkbox's current state.
        /// </summary>
        private void ChangeManualThrSetterState(bool isManualThrSetterEnable)
        {
            CheckBox manualValueChkBox = this.FindControlByName<CheckBox>("thrManualValueChkBox", true);
            manualValueChkBox.Enabled = isManualThrSetterEnable;
            if (!isManualThrSetterEnable)
            {
                NumericUpDown manualThrNumericUpDown = this.FindControlByName<NumericUpDown>("thrManualValueNumericUpDown", true);
                manualThrNumericUpDown.Enabled = isManualThrSetterEnable;
            }
            else
            {
                NumericUpDown manualThrNumericUpDown = this.FindControlByName<NumericUpDown>("thrManualValueNumericUpDown", true);
                manualThrNumericUpDown.Enabled = manualValueChkBox.Checked;
            }
        }

        /// <summary>
        /// Returns the first control with the given name under the view's form. It returns null
        /// when none exists or the type differs, and callers dereference the result directly.
        /// </summary>
        private T FindControlByName<T>(string name, bool searchAllChildren) where T : Control
        {
            var controls = this.view.Form.Controls.Find(name, searchAllChildren);
            return controls.FirstOrDefault() as T;
        }

        
    }
}

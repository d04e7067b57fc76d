using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MelneTec.Helpers;
using MelneTec.Models;
using MelneTec.Models.Enums;
using MelneTec.Presenter.Interface;
using MelneTec.Views.Interfaces;

namespace MelneTec.Presenter {
    /// <summary>
    /// Presenter for the tool panel form. All controls are reached by name through
    /// FindControlByName, so renaming a control in the designer breaks lookups at run time with a
    /// null reference rather than at compile time.
    /// </summary>
    public class ToolPanelPresenter : IToolPanelPresenter {
        private IToolPanelView view;

        private int _autoBlipperRepetitions;
        public int AutoBlipperRepetitions { 
            get {
                return _autoBlipperRepetitions;
            }
            // Setting the count also refreshes remainingRepsLabel, so assign through the property
            // rather than the field to keep the label in step.
            set {
                _autoBlipperRepetitions = value;
                Label remainingRepsLabel = FindControlByName<Label>("remainingRepsLabel",true);
                remainingRepsLabel.Text = value.ToString(); 
            }
        }
        public bool IsViewCreated { get => view.Created; }

        public bool IsViewVisible { get => view.Visible; }
        public bool AutoBlipperStarted { 
            get => view.AutoBlipperStarted;
            // Starting the blipper locks the manual throttle setter and stopping it unlocks it, so
            // the two cannot drive the throttle together.
            set {
                view.AutoBlipperStarted = value;
                ChangeManualThrSetterState(!value);
            }
        }

        public string AutoBlipperStatus { 
            get => view.AutoBlipperStatus;
            set {
                view.AutoBlipperStatus = value;
            }
        }

        public bool AutoMode {
            get {
                return view.AutoMode;
            }
            set {
                view.AutoMode = value;
            }
        }

        public bool MaxOutMode {
            get {
                return view.MaxOutMode;
            }
            set {
                view.MaxOutMode = value;
            }
        }

        public int CurrentPercentagePower {
            get {
                return view.CurrentPercentagePower;
            }
            set {
                view.CurrentPercentagePower = value;
            }
        }

        public int CurrentTrackBarValue {
            get {
                return view.CurrentTrackBarValue;
            }
            set {
                view.CurrentTrackBarValue = value;
            }
        }

        public System.Collections.Generic.Dictionary<string, string> Hotkeys {
            get {
                return view.Hotkeys;
            }
            set {
                view.Hotkeys = value;
            }
        }
        public System.Collections.Generic.List<string> ButtonSubNames {
            get {
                return view.ButtonSubNames;
            }
            set {
                view.ButtonSubNames = value;
            }
        }
        public System.Collections.Generic.List<bool> FulfilledDigitalConditions {
            get {
                return view.FulfilledDigitalConditions;
            }
            set {
                view.FulfilledDigitalConditions = value;
            }
        }

        public TriggerSetup[] TriggerSetups {
            get {
                return view.TriggerSetups;
            }
            set {
                view.TriggerSetups = value;
            }
        }

        public ToolPanelPresenter(IToolPanelView _view) {
            view = _view;
            // Timer ticks every 500 ms. It is started when the panel becomes visible and stopped
            // when the form closes.
            view.Timer.Interval = 500;
            view.ActualTrackBarValueChanged += ActualTrackBarValueChanged;
            view.ToolPanelFormClosing += ToolPanelFormClosing;
            view.AutoCheckBoxCheckedChanged += AutoCheckBoxCheckedChanged;
            view.MaxOutCheckBoxCheckedChanged += MaxOutCheckBoxCheckedChanged;
            view.ActualFanSpeedTrackBarMouseUp += ActualFanSpeedTrackBarMouseUp;
            view.ToolPanelVisibilityChanged += ToolPanelVisibilityChanged;
            view.ToolPanelTimerTick += TimerTick;
            view.HotkeyButtonClicked += HotkeyButtonClicked;
            view.ToolPanelKeyUp += ToolPanelKeyUp;
            view.ThrTrackBarValueChanged += ThrTrackBarValueChanged;
            view.ThrManualValueChkBoxCheckedChanged += ThrManualValueChkBoxCheckedChanged;
            view.ThrManualValueNumericUpDownValueChanged += ThrManualValueNumericUpDownValueChanged;
            view.StartAutoBlipperButtonClicked += StartAutoBlipperButtonClicked;
            view.StopAutoBlipperButtonClicked += StopAutoBlipperButtonClicked;
            view.StartAutoBlipperMouseDown += StartAutoBlipperMouseDown;
            view.StopAutoBlipperMouseDown += StopAutoBlipperMouseDown;
            view.Pwm2TrackBarValueChanged += Pwm2TrackBarValueChanged;
        }

        private void ThrManualValueNumericUpDownValueChanged(object sender, EventArgs e)
        {
            NumericUpDown nud = sender as NumericUpDown;
            if (nud != null)
            {
                CheckBox thrManualValueChkBox = FindControlByName<CheckBox>("thrManualValueChkBox", true);
                // The typed value reaches the throttle bar only while the blipper is idle and
                // manual entry is ticked. The value is cast to int with no range check, and
                // TrackBar.Value throws outside Minimum..Maximum.
                if (!view.AutoBlipperStarted && thrManualValueChkBox.Checked)
                    SetThrTrackBarValue((int)nud.Value);

            }
        }

        private void ThrManualValueChkBoxCheckedChanged(object sender, EventArgs e)
        {
            CheckBox chkBox = sender as CheckBox;
            if(chkBox != null)
            {
                NumericUpDown thrManualValueNumericUpDown = FindControlByName<NumericUpDown>("thrManualValueNumericUpDown", true);
                thrManualValueNumericUpDown.Enabled = chkBox.Checked;
            }
           
        }

        /// <summary>
        /// Acts on mouse down, not click. The click handlers below are empty, so this is where
        /// starting and stopping takes effect. The flag check keeps a repeated press from resetting
        /// the status text.
        /// </summary>
        private void StopAutoBlipperMouseDown(object sender, MouseEventArgs e)
        {
            if(view.AutoBlipperStarted == true)
            {
                view.AutoBlipperStarted = false;
                view.AutoBlipperStatus = "Stopping";
                ChangeManualThrSetterState(true);
            }
        }

        private void StartAutoBlipperMouseDown(object sender, MouseEventArgs e)
        {
            if(view.AutoBlipperStarted == false)
            {
                view.AutoBlipperStarted = true;
                view.AutoBlipperStatus = "Starting";
                ChangeManualThrSetterState(false);
            }
        }

        private void StopAutoBlipperButtonClicked(object sender, EventArgs e)
        {
        }

        private void StartAutoBlipperButtonClicked(object sender, EventArgs e)
        {
        }

        private void Pwm2TrackBarValueChanged(object sender, EventArgs e)
        {
            // With CSV input enabled the percentage comes from the channel, so the bar is only
            // shown and does not overwrite the model.
            if (!view.Pwm2ControlConfig.IsCsvEnabled)
                view.Pwm2ControlConfig.CurrentPercentagePower = (sender as TrackBar).Value;

            Label pwm2LabelValue = FindControlByName<Label>("pwm2LabelValue",true);
            // Shows the computed PWM value rather than the bar percentage. With min 0, max 255 and
            // 50 % this reads 127.
            pwm2LabelValue.Text = view.Pwm2ControlConfig.PwmCurrentValue.ToString();

        }

        public void SetThrTrackBarValue(int val)
        {
            TrackBar thrTrackBar = FindControlByName<TrackBar>("thrTrackBar",true);
            thrTrackBar.Value = val;
        }

        private void ThrTrackBarValueChanged(object sender, EventArgs e)
        {
            // Same rule as PWM2: under CSV control the slider does not write ThrPosition.
            if(!view.ThrControlConfig.IsCsvEnabled)
                view.ThrControlConfig.ThrPosition = (sender as TrackBar).Value;

            TrackBar thrTrackBar = FindControlByName<TrackBar>("thrTrackBar",true);
            Label thrValueLabel = FindControlByName<Label>("THRValueLabel",true);
            thrValueLabel.Text = $"{thrTrackBar.Value}%";
        }

        private void PWM4ActualTrackBarValueChanged(object sender, EventArgs e)
        {

        }

        private void THRActualTrackBarValueChanged(object sender, EventArgs e)
        {

        }

        public void ActualTrackBarValueChanged(object sender, EventArgs e)
        {
            view.CurrentTrackBarValue = ((TrackBar)sender).Value;
        }

        /// <summary>
        /// Closing by the user only hides the form and stops the timer. The presenter keeps reusing
        /// the same form, so other close reasons such as shutdown are let through.
        /// </summary>
        public void ToolPanelFormClosing(object sender, FormClosingEventArgs e)
        {
            view.Visible = false;
            view.Timer.Stop();

            if (e.CloseReason == CloseReason.UserClosing)
                e.Cancel = true;
        }

        public void AutoCheckBoxCheckedChanged(object sender, EventArgs e)
        {
            var checkbox = (CheckBox)sender;

            // Auto and max-out are mutually exclusive. Ticking auto clears max-out, and the bar is
            // snapped back to the current power.
            if(checkbox != null && checkbox.Checked)
            {
                var form = checkbox.FindForm();
                var trackBar = (Control)form.Controls.Find("actualFanSpeedTrackBar", true)
                                    .FirstOrDefault();
                ((TrackBar)trackBar).Enabled = true;
                ActualFanSpeedTrackBarMouseUp(trackBar,null);
                var maxOutCheckBox = FindControlByName<CheckBox>("maxOutCheckBox", true);
                maxOutCheckBox.Checked = false;
            }
        }

        private void MaxOutCheckBoxCheckedChanged(object sender, EventArgs e)
        {
            var checkbox = (CheckBox)sender;
            // Max-out disables the bar. Unticking max-out, whatever caused it, re-enables the bar.
            // The auto branch does not do that.
            if (checkbox != null && checkbox.Checked)
            {
                var form = checkbox.FindForm();
                var trackBar = (Control)form.Controls.Find("actualFanSpeedTrackBar", true)
                                    .FirstOrDefault();
                ((TrackBar)trackBar).Enabled = false;
                ActualFanSpeedTrackBarMouseUp(trackBar, null);
                var autoCheckBox = FindControlByName<CheckBox>("autoCheckBox", true);
                autoCheckBox.Checked = false;
            }
            else
            {
                var form = checkbox.FindForm();
                var trackBar = (Control)form.Controls.Find("actualFanSpeedTrackBar", true)
                                    .FirstOrDefault();
                ((TrackBar)trackBar).Enabled = true;

            }
        }

        public void ActualFanSpeedTrackBarMouseUp(object sender, MouseEventArgs e)
        {
            // In auto or max-out mode the user cannot move the fan bar: on release it jumps back
            // to the power the system reports.
            if (view.AutoMode || view.MaxOutMode)
            {
                (sender as TrackBar).Value = view.CurrentPercentagePower;
            }
        }

        /// <summary>
        /// Pushes the configuration into the view, then applies the licence and connection rules.
        /// The demo licence disables both groups. The connection switch below then re-enables
        /// thrGroupBox when the second card is present, so only pwm2GroupBox stays off under demo
        /// in that case.
        /// </summary>
        public void ShowView(ToolPanelConfigurationModel configuration, ConnectionStatus status)
        {
            view.ButtonSubNames = configuration.ButtonSubNames;
            view.TriggerSetups = configuration.TriggerSetups;
            view.Hotkeys = configuration.Hotkeys;
            view.CurrentPercentagePower = configuration.CurrentFanPercentagePower;
            view.FulfilledDigitalConditions = configuration.FulfilledDigitalConditions;
            view.ThrControlConfig = configuration.ThrControlConfig;
            view.Pwm2ControlConfig = configuration.Pwm2ControlConfig;

            GroupBox pwm2GroupBox = FindControlByName<GroupBox>("pwm2GroupBox",true);
            GroupBox thrGroupBox = FindControlByName<GroupBox>("thrGroupBox",true);
            if (configuration.LicenseModel.Type == LicenseType.Demo)
            {
                pwm2GroupBox.Enabled = false;
                thrGroupBox.Enabled = false;

            }

            Label remainingRepsLabel = FindControlByName<Label>("remainingRepsLabel", true);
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

            TrackBar pwm2TrackBar = FindControlByName<TrackBar>("pwm2TrackBar", true);
            // TrackBar.Value throws if the stored percentage lies outside the bar's range, so the
            // configuration must hold values within it.
            pwm2TrackBar.Value = view.Pwm2ControlConfig.CurrentPercentagePower;

            TrackBar thrTrackBar = FindControlByName<TrackBar>("thrTrackBar",true);
            thrTrackBar.Value = view.ThrControlConfig.ThrPosition;

            UpdateConfiguration();


            SetHotkeyButtonColors();

            TrackBar trackBar = FindControlByName<TrackBar>("actualFanSpeedTrackBar",true);
            trackBar.Value = view.CurrentPercentagePower;

            // Show is called only the first time. Later calls rely on Visible to redisplay the
            // hidden form.
            if(!IsViewCreated)
                view.Show();

            GroupBox groupBox = FindControlByName<GroupBox>("ID_1_groupBox",true);
            // The ID_1 group is shown only when the second card is present. The form height
            // changes by the group's height at the same moment, and the Visible checks keep
            // repeated calls from shrinking or growing it twice.
            if ((status == ConnectionStatus.ConnectionError
                   || status == ConnectionStatus.FirstCardConnected
                   || status == ConnectionStatus.NoCardConnected) && groupBox.Visible)
            {
                groupBox.Visible = false;
                view.Form.Height -= groupBox.Height;
            }
            else if ((status == ConnectionStatus.BothCardsConnected
                || status == ConnectionStatus.SecondCardConnected) && !groupBox.Visible)
            {
                groupBox.Visible = true;

                view.Form.Height += groupBox.Height;
            }

            if (!IsViewVisible) {                
                view.Visible = true;
            }

        }

        private void SetHotkeyButtonColors()
        {
            // Assumes exactly eight relays: TriggerSetups needs at least eight entries and there
            // must be controls hotkeyButton1 to hotkeyButton8.
            for (int i = 0; i < 8; i++)
            {
                Button hotkeyButton = FindControlByName<Button>($"hotkeyButton{i + 1}",true);

                if (view.TriggerSetups[i].TurnedOn)
                    hotkeyButton.BackColor = Color.LawnGreen;
                else
                {
                    hotkeyButton.BackColor = SystemColors.Control;
                }
            }

        }

        private void UpdateConfiguration()
        {
            // Any exception, such as a missing control or a short TriggerSetups array, is
            // swallowed. Checkboxes processed before the failure stay updated and the rest are
            // left as they were.
            try {
                for (int i = 0; i < 8; i++) {
                    CheckBox hotkeyCheckBox = FindControlByName<CheckBox>($"hotkeyCheckBox{i + 1}",true);
                    CheckBox pressHoldCheckBox = FindControlByName<CheckBox>($"pressHoldCheckBox{i + 1}",true);
                    Button hotkeyButton = FindControlByName<Button>($"hotkeyButton{i + 1}",true);

                    if (view.TriggerSetups[i].Mode == RelayMode.Hotkey)
                    {
                        hotkeyCheckBox.Checked = true;
                        pressHoldCheckBox.Checked = false;
                        hotkeyButton.Enabled = true;
                    }
                    else if (view.TriggerSetups[i].Mode == RelayMode.PressHold)
                    {
                        hotkeyCheckBox.Checked = true;
                        pressHoldCheckBox.Checked = true;
                        hotkeyButton.Enabled = true;
                    }
                    else if (view.TriggerSetups[i].Mode == RelayMode.On || view.TriggerSetups[i].Mode == RelayMode.Off)
                    {
                        hotkeyCheckBox.Checked = false;
                        pressHoldCheckBox.Checked = false;
                        hotkeyButton.Enabled = false;
                    }

                }
            }
            catch { }
        }

        public void TimerTick(object sender, EventArgs e)
        {
            // The tick sender is cast to CheckBox, so this only does anything if the view raises
            // the event with a checkbox. A checked box keeps focus on the form so that KeyUp
            // hotkeys keep arriving.
            var checkbox = (CheckBox)sender;

            if(checkbox != null && checkbox.Checked)
            {
                var form = checkbox.FindForm();
                if (form != null && !form.Focused)
                    form.Focus();
            }
        }

        private void ToolPanelVisibilityChanged(object sender, EventArgs e)
        {
            var form = (Form)sender;

            if (form != null && form.Visible)
            {
                for(int i = 0; i < 8; i++)
                {
                    Button button = (Button)form.Controls.Find($"hotkeyButton{i + 1}", true).FirstOrDefault();

                    if (view.TriggerSetups[i].TurnedOn)
                        button.BackColor = Color.LawnGreen;
                    else
                    {
                        button.BackColor = SystemColors.Control;
                    }
                }

                view.Timer.Start();
                 
                // Hotkeys maps a control name to the key text shown on it. Only entries naming a
                // Button get their text set.
                foreach (var pair in view.Hotkeys)
                {
                    var control = (Control)form.Controls.Find(pair.Key, true).FirstOrDefault();
                    if (control is Button)
                    {
                        ((Button)control).Text = pair.Value;
                    }
                }

                for (int i = 0; i < 8; i++) {
                    var control = (Control)form.Controls.Find($"subNameLabel{i+1}", true).FirstOrDefault();

                    if(control != null) {
                        ((control as Label)).Text = string.IsNullOrEmpty(view.ButtonSubNames[i]) ? string.Empty : "(" + view.ButtonSubNames[i] + ")";
                    }
                }
            }
        }

        /// <summary>
        /// Click toggling works only while hotkeyCheckBox for that relay is unticked. The id comes
        /// from the digits in the button name, so hotkeyButton3 maps to TriggerSetups[2].
        /// </summary>
        private void HotkeyButtonClicked(object sender, EventArgs e)
        {
            Button button = sender as Button;
            int id = button.Name.GetDigitFromString();
            Form form = button.FindForm();
            var digitalConditions = (CheckBox)form.Controls.Find($"hotkeyCheckBox{id}", true).FirstOrDefault();

            if (!digitalConditions.Checked) {

                if (view.TriggerSetups[id - 1].TurnedOn) {

                    button.BackColor = SystemColors.Control;
                    view.TriggerSetups[id - 1].TurnedOn = false;
                }
                else {

                    // A relay cannot be switched on while its logical condition is fulfilled. The
                    // tooltip shows for 2000 ms instead.
                    if (view.FulfilledDigitalConditions[id - 1])
                        view.ToolTip.Show($"You cannot turn on relay {id} because the logical condition is fulfilled", (IWin32Window)button, 2000);
                    else {
                        button.BackColor = Color.LawnGreen;
                        view.TriggerSetups[id - 1].TurnedOn = true;
                    }
                }
            }
        }
        private void ToolPanelKeyUp(object sender, KeyEventArgs e)
        {
            var keyUpCode = e.KeyCode.ToString();

            // Matching uses Contains on the key text, so a short key name such as "A" also matches
            // longer texts that contain it.
            var hotkey = view.Hotkeys
                .Where(t => t.Value.Contains(keyUpCode))
                .Select(k => k.Key).ToList();

            var form = (Form)sender;

            foreach(var key in hotkey)
            {
                var button = (Control)form.Controls.Find(key, true).FirstOrDefault();

                if (button is Button)
                {
                    var buttonId = new string(((string)((Button)button).Name).Where(t => char.IsDigit(t)).ToArray());
                    var id = int.Parse(buttonId);
                    var pressHoldCheckBox = (Control)form.Controls.Find($"pressHoldCheckBox{id}", true).FirstOrDefault();

                    // Key release turns off only press-and-hold relays. Plain hotkey relays keep
                    // their state.
                    if (pressHoldCheckBox != null && ((CheckBox)pressHoldCheckBox).Checked)
                    {
                        var inputButton = (Control)form.Controls.Find($"hotkeyButton{id}", true).FirstOrDefault();
                        ((Button)inputButton).BackColor = SystemColors.Control;
                        view.TriggerSetups[id - 1].TurnedOn = false;
                    }
                }
            }
        }

        private void ChangeManualThrSetterState(bool isManualThrSetterEnable)
        {
            CheckBox thrManualValueChkBox = FindControlByName<CheckBox>("thrManualValueChkBox", true);
            
            thrManualValueChkBox.Enabled = isManualThrSetterEnable;
            // Disabling always greys out the numeric box. Enabling restores it only if the manual
            // checkbox is ticked.
            if (isManualThrSetterEnable == false)
                FindControlByName<NumericUpDown>("thrManualValueNumericUpDown", true).Enabled = isManualThrSetterEnable;
            else
                FindControlByName<NumericUpDown>("thrManualValueNumericUpDown", true).Enabled = thrManualValueChkBox.Checked;
        }

        /// <summary>
        /// Returns null when the name is missing or the type differs. Most callers do not check for
        /// that.
        /// </summary>
        private T FindControlByName<T>(string name, bool searchAllChildren) where T:Control => view.Form.Controls.Find(name, searchAllChildren).FirstOrDefault() as T;
       
    }
}

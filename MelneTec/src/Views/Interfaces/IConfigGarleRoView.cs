/*
 * The configuration dialog as the plug-in and its presenter see it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MelneTec.Models;
using MelneTec.Models.Enums;
using MelneTec.UserControls;

namespace MelneTec.Views.Interfaces
{
    /// <summary>
    /// Besides the settings the dialog holds, the members give access to its two hosted user
    /// controls, calls on relays, fan output and connection status, and events raised by its
    /// controls; what happens on each event is left to whoever subscribes.
    /// </summary>
    public interface IConfigGarleRoView
    {
        /// <summary>
        /// Changing the shown channel through SelectChannel stores the boxes' edits for the channel
        /// being left; the edited gain, zero and offset reach the public gain, zero and offset
        /// arrays only when UpdateGainAndOffset is called.
        /// </summary>
        AnalogInputChannelConfig AnalogInputChannelConfig { get; }
        /// <summary>
        /// The fan panel keeps its per-channel setups in its RPMChannelSetups list; UpdateFanConfig
        /// with a sequence replaces that list with a copy and reloads the selected channel, and
        /// with null it only reselects a channel.
        /// </summary>
        FanSpeedUserControl FanSpeedUserControl { get; }
        Form Form { get; }
        ToolTip ToolTip { get; }
        bool Visible { get; }
        bool IsBusy { get; set; }
        Dictionary<string, string> Hotkeys { get; set; }
        List<string> ButtonSubNames { get; set; }
        List<bool> HotkeysSetup { get; set; }
        List<bool> PressHoldSetup { get; set; }
        TriggerSetup[] TriggerSetups { get; set; }
        ThrControlConfig ThrControlConfig { get; set; }
        Pwm2ControlConfig Pwm2ControlConfig { get; set; }
        Presenter.ToolPanelPresenter ToolPanelPresenter { get; set; }

        void SetConnectionStatus(ConnectionStatus status);
        bool IsReconnectNeeded();
        void SetDefaultCursor();
        FanOutputModel GetFanOutput();
        void SetFanSpeed(float fanSpeed);
        bool GetRelayStatus(int channel);
        void SetRelay(int channel);
        void ClearRelay(int channel);
        void UpdateTriggerSignals(List<string> triggerSignals);
        void RunQuickAccessTool();
        void LoadTHR();
        void LoadPWM2();

        /// <summary>
        /// A ComboBox reports SelectedIndex -1 when nothing is selected, and
        /// AnalogInputChannelConfig.SelectChannel returns without change for -1, so the index can
        /// be handed to it as read.
        /// </summary>
        event EventHandler SelectAnalogChannelComboBoxSelectedIndexChanged;
        event EventHandler PressHoldCheckBoxCheckedChanged;
        event EventHandler TextBoxLeave;
        event EventHandler OnOffRadioButtonCheckedChanged;
        event EventHandler DigitalHotkeyCheckBoxCheckedChanged;
        event EventHandler HotkeyButtonClick;
        event EventHandler HotkeyButtonMouseHover;
        event EventHandler HotkeyButtonMouseLeave;
        event KeyEventHandler ConfigGarleRoKeyUp;
        event EventHandler CompareComboBoxSelectedIndexChanged;
        event EventHandler SelectTriggerSignalComboBoxSelectedIndexChanged;
        event EventHandler TriggerPointNumericUpDownValueChanged;
        event EventHandler ConfigGarleRoLoad;
        /// <summary>
        /// FormClosingEventHandler passes FormClosingEventArgs, whose Cancel flag lets a subscriber
        /// keep the dialog open.
        /// </summary>
        event FormClosingEventHandler ConfigGarleRoFormClosing;
        event EventHandler ConfigGarleRoVisibleChanged;
        event PaintEventHandler GroupBoxPaint;
        event EventHandler RefreshConnectionButtonClicked;
        event EventHandler ThrFrequencyRadioButtonCheckedChanged;
        event EventHandler ThrCsvCheckBoxCheckedChanged;
        event EventHandler ThrValueTrackBarValueChanged;
        event EventHandler Pwm3MinTrimValueChanged;
        event EventHandler Pwm3MaxTrimValueChanged;
        event EventHandler Pwm4MinTrimValueChanged;
        event EventHandler Pwm4MaxTrimValueChanged;
        event EventHandler RepetitionsNumericUpDownValueChanged;
        event EventHandler ThrPositionNumericUpDownValueChanged;
        event EventHandler OnTimeNumericUpDownValueChanged;
        event EventHandler OffTimeNumericUpDownValueChanged;
        event EventHandler Pwm2ChannelComboBoxValueChanged;
        event EventHandler Pwm2ChannelValueFromChanged;
        event EventHandler Pwm2ChannelValueToChanged;
        event EventHandler Pwm2AutoCheckBoxCheckedChanged;
        event EventHandler Pwm2CsvCheckBoxCheckedChanged;
        event EventHandler Pwm2FrequencyRadioButtonCheckedChanged;
        event EventHandler Pwm2MaxTrimUpDownValueChanged;
        event EventHandler Pwm2MinTrimUpDownValueChanged;
        event EventHandler Pwm2ValueTrackBarValueChanged;
        event MouseEventHandler Pwm2ValueTrackBarMouseUp;
        event KeyEventHandler Pwm2CurrentValueTextBoxKeyDown;
        event EventHandler Pwm2CurrentValueTextBoxLeft;
    }
}

/*
 * The quick access tool panel as its presenter sees it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MelneTec.Models;

namespace MelneTec.Views.Interfaces
{
    /// <summary>
    /// Its fan members AutoMode, MaxOutMode, CurrentPercentagePower and CurrentTrackBarValue have
    /// the same names and types on FanSpeedUserControl.
    /// </summary>
    public interface IToolPanelView
    {
        bool AutoBlipperStarted { get; set; }
        string AutoBlipperStatus { get; set; }
        /// <summary>
        /// On FanSpeedUserControl the same-named pair excludes each other: setting one to true
        /// clears the other first.
        /// </summary>
        bool AutoMode { get; set; }
        bool MaxOutMode { get; set; }
        /// <summary>
        /// On FanSpeedUserControl this percentage is where the track bar returns after a drag in
        /// auto or max-out mode, while CurrentTrackBarValue follows every bar change.
        /// </summary>
        int CurrentPercentagePower { get; set; }
        int CurrentTrackBarValue { get; set; }
        Dictionary<string, string> Hotkeys { get; set; }
        List<string> ButtonSubNames { get; set; }
        List<bool> FulfilledDigitalConditions { get; set; }
        TriggerSetup[] TriggerSetups { get; set; }
        ThrControlConfig ThrControlConfig { get; set; }
        Pwm2ControlConfig Pwm2ControlConfig { get; set; }
        /// <summary>
        /// With the using directives shown, Timer resolves to System.Windows.Forms.Timer, whose
        /// Tick runs on the UI thread that owns the form.
        /// </summary>
        Timer Timer { get; }
        ToolTip ToolTip { get; }
        Form Form { get; }
        bool Created { get; }
        bool Visible { get; set; }
        void Show();

        event EventHandler ActualTrackBarValueChanged;
        event FormClosingEventHandler ToolPanelFormClosing;
        event EventHandler AutoCheckBoxCheckedChanged;
        event EventHandler MaxOutCheckBoxCheckedChanged;
        event MouseEventHandler ActualFanSpeedTrackBarMouseUp;
        event EventHandler ToolPanelVisibilityChanged;
        event EventHandler ToolPanelTimerTick;
        event EventHandler HotkeyButtonClicked;
        event KeyEventHandler ToolPanelKeyUp;
        event EventHandler ThrTrackBarValueChanged;
        event EventHandler ThrManualValueChkBoxCheckedChanged;
        event EventHandler ThrManualValueNumericUpDownValueChanged;
        event EventHandler StartAutoBlipperButtonClicked;
        event EventHandler StopAutoBlipperButtonClicked;
        event MouseEventHandler StartAutoBlipperMouseDown;
        event MouseEventHandler StopAutoBlipperMouseDown;
        event EventHandler Pwm2TrackBarValueChanged;
    }
}

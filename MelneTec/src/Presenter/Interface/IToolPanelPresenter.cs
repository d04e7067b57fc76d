/*
 * What the configuration dialog and the plug-in ask of the quick access tool panel's presenter.
 */
using System.Collections.Generic;
using MelneTec.Models;
using MelneTec.Models.Enums;

namespace MelneTec.Presenter.Interface
{
    public interface IToolPanelPresenter
    {
        int AutoBlipperRepetitions { get; set; }
        bool IsViewVisible { get; }
        /// <summary>
        /// In ToolPanelPresenter, setting true locks the manual throttle checkbox and numeric box,
        /// and setting false unlocks them.
        /// </summary>
        bool AutoBlipperStarted { get; set; }
        string AutoBlipperStatus { get; set; }
        bool AutoMode { get; set; }
        bool MaxOutMode { get; set; }
        int CurrentPercentagePower { get; set; }
        int CurrentTrackBarValue { get; set; }
        List<bool> FulfilledDigitalConditions { get; set; }
        /// <summary>
        /// ShowView in ToolPanelPresenter needs at least eight entries, one per hotkey button.
        /// </summary>
        TriggerSetup[] TriggerSetups { get; set; }
        /// <summary>
        /// Moves the throttle slider. A value outside the slider's range throws.
        /// </summary>
        void SetThrTrackBarValue(int val);
        void ShowView(ToolPanelConfigurationModel configuration, ConnectionStatus status);
    }
}

/*
 * What the configuration dialog hands the quick access tool panel each time it is shown.
 */
using System.Collections.Generic;

namespace MelneTec.Models
{
    public class ToolPanelConfigurationModel
    {
        public Dictionary<string, string> Hotkeys { get; set; }
        public List<string> ButtonSubNames { get; set; }
        public TriggerSetup[] TriggerSetups { get; set; }
        public List<bool> HoldPressHotkeySetup { get; set; }
        public List<bool> HotkeySetup { get; set; }
        public List<bool> FulfilledDigitalConditions { get; set; }
        public int CurrentFanPercentagePower { get; set; }
        public ThrControlConfig ThrControlConfig { get; set; }
        public Pwm2ControlConfig Pwm2ControlConfig { get; set; }
        public LicenseModel LicenseModel { get; set; }
    }
}

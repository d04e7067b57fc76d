namespace MelneTec.Models
{
    /// <summary>
    /// Fan and RPM channel settings. The auto and max-out flags mirror the panel checkboxes.
    /// </summary>
    public class RPMChannelSetup
    {
        public bool AutoMode { get; set; }
        public bool MaxOutMode { get; set; }
        public string ChannelName { get; set; }
        public int FrequencyType { get; set; }
        public float RollerRevolution { get; set; }
        public float FanMinSpeed { get; set; }
        public float FanMaxSpeed { get; set; }
    }
}

/*
 * Holds one RPM channel's settings: auto and max-out flags, channel name, frequency type, roller
 * revolution and fan speed bounds.
 */
namespace MelneTec.Models
{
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

/*
 * Interpolates a throttle value between two decimal trims by a percentage; dividing by 100M keeps
 * decimal precision, so trims 1.0 and 2.0 at 50 give 1.5.
 */
namespace MelneTec.Models
{
    public class ThrControlConfig_old
    {
        public int FrequencyType { get; set; }
        public decimal MinThrottleTrim { get; set; }
        public decimal MaxThrottleTrim { get; set; }
        public int PercentageThrottleValue { get; set; }
        public decimal ThrottlePositionValue => (MaxThrottleTrim - MinThrottleTrim) * (PercentageThrottleValue / 100M) + MinThrottleTrim;
        public bool IsCsvEnabled { get; set; }
    }
}

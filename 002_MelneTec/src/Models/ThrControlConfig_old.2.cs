namespace MelneTec.Models
{
    public class ThrControlConfig_old
    {
        public int FrequencyType { get; set; }

        public decimal MinThrottleTrim { get; set; }

        public decimal MaxThrottleTrim { get; set; }
       
        public int PercentageThrottleValue { get; set; }

        /// <summary>
        /// Decimal linear map. With trims 10..90 and 50 %, this gives 80 * 0.5 + 10 = 50.
        /// </summary>
        public decimal ThrottlePositionValue {
            get => (MaxThrottleTrim - MinThrottleTrim) * ((decimal)PercentageThrottleValue / 100m) + MinThrottleTrim;
         }

        public bool IsCsvEnabled { get; set; }
    }
}

namespace MelneTec.Models
{
    //PWM3 & PWM4
    public class ThrControlConfig
    {
        //PWM3
        public int Pwm3MinTrim { get; set; }

        public int Pwm3MaxTrim { get; set; }

        /// <summary>
        /// Both outputs share ThrPosition but scale it with their own trims, so one slider drives
        /// PWM3 and PWM4 together.
        /// </summary>
        public decimal Pwm3CurrentValue
        {
            get => CalculatePwmValue(Pwm3MinTrim, Pwm3MaxTrim, ThrPosition);
        }

        //PWM4

        public int Pwm4MinTrim { get; set; }

        public int Pwm4MaxTrim { get; set; }

        public decimal Pwm4CurrentValue
        {
            get => CalculatePwmValue(Pwm4MinTrim, Pwm4MaxTrim, ThrPosition);
        }

        //Auto Blipper
        public int OnTimeAutoBlipper { get; set; } = 100;

        public int OffTimeAutoBlipper { get; set; } = 100;

        public int ThrPositionAutoBlipper { get; set; } = 0;

        public int RepetitionsAutoBlipper { get; set; } = 1;

        public bool IsCsvEnabled { get; set; }

        public int ThrPosition { get; set; }

        public int FrequencyType { get; set; }

        /// <summary>
        /// Decimal, not truncated. With trims 100..200 and position 33, this gives 100 * 0.33 + 100
        /// = 133.00. Positions outside 0..100 are not clamped.
        /// </summary>
        public decimal CalculatePwmValue(int minTrim, int maxTrim, int thrPosition) => (maxTrim - minTrim) 
            * ((decimal)thrPosition / 100) + minTrim;
    }
}

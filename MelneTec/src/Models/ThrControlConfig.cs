/*
 * Derives two PWM outputs, PWM3 and PWM4, from the one throttle percentage ThrPosition. Each
 * output is interpolated between its own trims in decimal, so no fraction is lost. The auto
 * blipper settings default to 100 on-time, 100 off-time and one repetition.
 */
namespace MelneTec.Models
{
    public class ThrControlConfig
    {
        public int Pwm3MinTrim { get; set; }
        public int Pwm3MaxTrim { get; set; }
        public decimal Pwm3CurrentValue
        {
            get { return CalculatePwmValue(Pwm3MinTrim, Pwm3MaxTrim, ThrPosition);}
        }

        public int Pwm4MinTrim { get; set; }
        public int Pwm4MaxTrim { get; set; }
        public decimal Pwm4CurrentValue
        {
            get { return CalculatePwmValue(Pwm4MinTrim, Pwm4MaxTrim, ThrPosition); }
        }

        public bool IsCsvEnabled { get; set; } 
        public int ThrPosition { get; set; }
        public int FrequencyType { get; set; }

        /// <summary>
        /// Maps thrPosition linearly between the trims: min 100, max 200 and position 25 give 100 ×
        /// 0.25 + 100 = 125. Positions outside 0–100 go beyond the trims, and a max below the min
        /// reverses the direction.
        /// </summary>
        public decimal CalculatePwmValue(int minTrim, int maxTrim, int thrPosition)
        {
            var trimRange = (decimal)maxTrim - minTrim;
            var positionFraction = (decimal)thrPosition / 100;
            decimal result = trimRange * positionFraction;
            result = result + minTrim;
            return result;
        }
        public int ThrPositionAutoBlipper { get; set; }
        public int OnTimeAutoBlipper { get; set; }=100;
        public int OffTimeAutoBlipper { get; set; }=100;
        public int RepetitionsAutoBlipper { get; set; }=1;
    }
}

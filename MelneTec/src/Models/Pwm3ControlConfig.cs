/*
 * Converts a channel reading into a PWM value. ChannelValue is first placed within
 * MinChannelValue–MaxChannelValue as a clamped 0–100 percentage, and then scaled from PwmMinValue
 * up to PwmMaxValue, which defaults to 255.
 */
namespace MelneTec.Models
{
    public class Pwm3ControlConfig
    {
        public int PwmMinValue { get; set; }
        public int PwmMaxValue { get; set; } = 255;
        public int FrequencyType { get; set; } 
        public string Channel { get; set; }
        public float MinChannelValue { get; set; }
        public float MaxChannelValue { get; set; }
        public float ChannelValue { get; set; }

        public float ChannelValueRange
        {
            get { return this.MaxChannelValue - this.MinChannelValue; }
        }

        public float ChannelPercentageValue
        {
            get
            {
                // Checking both bounds first yields 0 or 100 when the bounds are equal, instead of
                // dividing by a zero range.
                if (ChannelValue >= MaxChannelValue)
                {
                    return 100;
                }
                else if (ChannelValue <= MinChannelValue)
                {
                    return 0;
                }
                return ((ChannelValue - MinChannelValue) / ChannelValueRange) * 100;
            }
        }

        public int PwmValueRange
        {
            get { return PwmMaxValue - PwmMinValue; }
        }

        public int PwmValue
        {
            // Example: bounds 0 and 10 with reading 4 give 40 %, and 255 × 0.4 = 102; the int cast
            // drops any fraction.
            get { return (int)(PwmValueRange * (ChannelPercentageValue / 100f) + PwmMinValue); }
        }
    }
}

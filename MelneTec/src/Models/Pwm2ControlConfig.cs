/*
 * Turns a percentage into a PWM value on the scale from PwmMinValue to PwmMaxValue. With
 * IsCsvEnabled off, the percentage is the slider's CurrentPercentagePower. With it on, the
 * percentage is ChannelValue placed within ChannelValueFrom–ChannelValueTo and clamped to 0–100.
 * Example: min 50, max 250 and 30 % give 200 × 0.3 + 50 = 110.
 */
namespace MelneTec.Models
{
    public class Pwm2ControlConfig
    {
        public int PwmMinValue { get; set; }
        public int PwmMaxValue { get; set; }

        public int PwmCurrentValue
        {
            // The cast truncates toward zero, so 200 × 0.333 + 50 = 116.6 becomes 116.
            get { return (int)(PwmValueRange * (PercentageValue / 100) + PwmMinValue); }
        }

        public string Channel { get; set; } 
        public int ChannelValueFrom { get; set; }
        public int ChannelValueTo { get; set; }
        public float ChannelValue { get; set; }

        public int CurrentPercentagePower { get; set; }
        public int LastRegisteredPercentagePower { get; set; }

        public bool IsCsvEnabled { get; set; }
        public bool IsAutoEnabled { get; set; }
        public int FrequencyType { get; set; }

        public float ChannelPercentageValue 
        {
            get 
            { 
                // The two range checks come first, so when From equals To every value returns 100
                // or 0 and the division below never divides by zero.
                if (this.ChannelValue >= ChannelValueTo)
                {
                    return 100;
                }
                else if (this.ChannelValue <=ChannelValueFrom)
                {
                    return 0;
                }

                // Example: From 10, To 30 and ChannelValue 15 give (15 − 10) / 20 × 100 = 25.
                return ((ChannelValue - ChannelValueFrom)/ChannelValueRange)*100;
            }
        }

        private float PercentageValue
        {
            get
            {
                if (!this.IsCsvEnabled)
                {
                    return this.CurrentPercentagePower;
                }
                else return ChannelPercentageValue;
            }
        }

        private int ChannelValueRange
        {
            get { return ChannelValueTo - ChannelValueFrom; }
        }

        private int PwmValueRange
        {
            get { return PwmMaxValue - PwmMinValue; }
        }

    }
}

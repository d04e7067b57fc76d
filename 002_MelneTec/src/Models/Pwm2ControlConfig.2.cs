namespace MelneTec.Models
{
    public class Pwm2ControlConfig
    {
        public int PwmMinValue { get; set; }
        public int PwmMaxValue { get; set; }

        /// <summary>
        /// Maps a percentage onto the trim range. With min 20, max 220 and 25 %, this gives 200 *
        /// 0.25 + 20 = 70, truncated toward zero.
        /// </summary>
        public int PwmCurrentValue { get => (int)(PwmValueRange * (PercentageValue / 100f) + PwmMinValue); }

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
                    // The value is clamped to 0..100 before dividing. If To is not greater than
                    // From, the first two checks cover every case, so no division by zero is
                    // reached.
                    if (ChannelValue >= ChannelValueTo)
                        return 100;
                    else if (ChannelValue <= ChannelValueFrom)
                        return 0;
                    else
                        return ((ChannelValue - ChannelValueFrom) / ChannelValueRange) * 100;
                }
            }

            private float PercentageValue
            {
                // CSV input overrides the slider percentage.
                get => IsCsvEnabled ? ChannelPercentageValue : CurrentPercentagePower;
            }

            private int ChannelValueRange
            {
                get => ChannelValueTo - ChannelValueFrom;
            }

            private int PwmValueRange
            {
                get => PwmMaxValue - PwmMinValue;
            }

        }


}

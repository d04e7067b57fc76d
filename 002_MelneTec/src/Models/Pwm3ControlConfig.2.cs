namespace MelneTec.Models
{
    public class Pwm3ControlConfig
    {
        public int FrequencyType { get; set; }

        public string Channel { get; set; }

        public float MinChannelValue { get; set; }

        public float MaxChannelValue { get; set; }
       
        public float ChannelValue { get; set; }


        /// <summary>
        /// Float range. Equal min and max end in the clamped branches, never in the division.
        /// </summary>
        public float ChannelValueRange
        {
            get => MaxChannelValue - MinChannelValue;
        }
        public float ChannelPercentageValue
        {
            get
            {
                if (ChannelValue >= MaxChannelValue)
                    return 100;
                else if (ChannelValue <= MinChannelValue)
                    return 0;
                else
                    return (ChannelValue - MinChannelValue) / ChannelValueRange * 100;
            }
        }
     
        public int PwmMinValue { get; set; } = 0;

        public int PwmMaxValue { get; set; } = 255;

        public int PwmValueRange
        {
            get => PwmMaxValue - PwmMinValue;
        }

        /// <summary>
        /// With the default range 0..255 and a channel at 40 %, this gives (int)(255 * 0.4) = 102.
        /// </summary>
        public int PwmValue
        {
            get => (int)(PwmValueRange * (ChannelPercentageValue / 100f) + PwmMinValue);
        }


    }
}

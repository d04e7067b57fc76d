namespace MelneTec.Models
{
    /// <summary>
    /// Holds PWM4 trims and a raw value. This class does no scaling.
    /// </summary>
    public class Pwm4ControlConfig
    {
        public int FrequencyType { get; set; }
        public bool IsCsvEnabled { get; set; }
        public decimal MinPwmTrim { get; set; }
        public decimal MaxPwmTrim { get; set; }
       
        public int PwmValue { get; set; }

    }
}

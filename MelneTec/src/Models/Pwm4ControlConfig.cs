/*
 * Stores a directly set PWM value with its decimal trim bounds, CSV flag and frequency type.
 */
namespace MelneTec.Models
{
    public class Pwm4ControlConfig
    {
        public int FrequencyType { get; set; } 
        public bool IsCsvEnabled { get; set; } 
        public decimal MinPwmTrim { get; set; }
        public decimal MaxPwmTrim { get; set; }
        public int PwmValue { get; set; }
    }
}

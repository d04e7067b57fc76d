/*
 * Which output configuration ConfigurationHelper loads or saves.
 */
namespace MelneTec.Models.Enums
{
    public enum SetupType
    {
        THR,
        PWM2
    }
}

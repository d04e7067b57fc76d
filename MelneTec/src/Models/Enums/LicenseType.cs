/*
 * Kinds of licence the plug-in can run under; Demo locks the THR and PWM2 pages.
 */
namespace MelneTec.Models.Enums
{
    public enum LicenseType
    {
        Demo,
        Trial,
        Full,
        NoLicense
    }
}

/*
 * How a relay output is driven: by its trigger (On, Off), by a hotkey, by a held key or as a
 * warning light.
 */
namespace MelneTec.Models.Enums
{
    public enum RelayMode
    {
        On,
        Off,
        Hotkey,
        PressHold,
        WarningLight
    }
}

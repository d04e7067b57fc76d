/*
 * Describes one relay: its mode, the channel and comparison for its condition, and whether it is
 * on; the tool panel's hotkey handlers toggle TurnedOn.
 */
using MelneTec.Models.Enums;

namespace MelneTec.Models
{
    public class TriggerSetup
    {
        public RelayMode Mode { get; set; }
        public string TriggerChannel { get; set; }
        public bool OperatationIsLessThan { get; set; }
        public float CompareTo { get; set; }
        public bool TurnedOn { get; set; }
    }
}

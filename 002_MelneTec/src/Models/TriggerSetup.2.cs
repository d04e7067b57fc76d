using MelneTec.Models.Enums;

namespace MelneTec.Models
{
    /// <summary>
    /// One relay. Mode decides whether the panel button toggles it, holds it or leaves it fixed On
    /// or Off.
    /// </summary>
    public class TriggerSetup
    {
        public RelayMode Mode { get; set; }
        public string TriggerChannel { get; set; }
        public bool OperatationIsLessThan { get; set; } 
        public float CompareTo { get; set; }
        public bool TurnedOn { get; set; }
    }
}

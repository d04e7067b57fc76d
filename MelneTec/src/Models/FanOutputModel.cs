/*
 * Carries a fan output value with its frequency type.
 */
namespace MelneTec.Models
{
    public class FanOutputModel
    {
        public int FanOutput { get; set; }
        public int FrequencyType { get; set; }
    }
}

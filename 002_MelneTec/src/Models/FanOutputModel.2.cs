namespace MelneTec.Models
{
    /// <summary>
    /// Plain data holder for a fan output setting.
    /// </summary>
    public class FanOutputModel
    {
        public int FanOutput { get; set; }
        public int FrequencyType { get; set; }


    }
}

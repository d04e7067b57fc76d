using MelneTec.Models.Enums;
using System;

namespace MelneTec.Models
{
    /// <summary>
    /// Licence data. Only Type is read by the tool panel, where Demo disables controls.
    /// </summary>
    public class LicenseModel
    {
        public Guid Id { get; set; }
        public LicenseType Type { get; set; }
        public DateTime? ExpirationDate { get; set; }
        public string MacAddress { get; set; }

    }
}

/*
 * Holds one license record; ShowView reads only Type, to lock controls when there is none.
 */
using MelneTec.Models.Enums;
using System;

namespace MelneTec.Models
{
    public class LicenseModel
    {
        public Guid Id { get; set; }
        public LicenseType Type { get; set; }
        public DateTime? ExpirationDate { get; set; }
        public string MacAddress { get; set; }
    }
}

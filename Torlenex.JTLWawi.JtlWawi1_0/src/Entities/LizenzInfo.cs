/*
 * Records when an application id and shop type string last used a licence id.
 */
using System;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class LizenzInfo : EfBaseEntity
    {
        public int LizenzInfoId { get; set; }
        public int ApplicationId { get; set; }
        public string ShopType { get; set; }
        public DateTime LastUsed { get; set; }
        public int LicenseId { get; set; }
    }
}

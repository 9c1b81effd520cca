using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    /// <summary>
    /// Visibility row whose key is the three ids together, so one value has at most one row per
    /// customer group and shop.
    /// </summary>
    public class EigenschaftWertSichtbarkeit : EfBaseEntity
    {
        public int EigenschaftWertId { get; set; } // EigenschaftWertID (Primary key)
        public int KundenGruppeId { get; set; } // KundenGruppeID (Primary key)
        public int ShopId { get; set; } // ShopID (Primary key)
        public byte[] Rowversion { get; set; } // rowversion
    }
}

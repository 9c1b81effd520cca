/*
 * Entity tying an InetKundeId to a ShopId. It holds a customer group, an optional KundeId and
 * SubShopId, KundeSeit as a string and Registriert as a nullable short.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using Torlenex.JTLWawi.JtlWawi1_0.Ef;
    
    public class InetKundeShop : EfBaseEntity
    {
        public int InetKundeId { get; set; }

        public int ShopId { get; set; }

        public int KundenGruppeId { get; set; }

        public string KundeSeit { get; set; }

        public string Inet { get; set; }

        public System.Nullable<int> KundeId { get; set; }

        public System.Nullable<short> Registriert { get; set; }

        public string ShopKundenNr { get; set; }

        public byte[] Rowversion { get; set; }

        public System.Nullable<int> SubShopId { get; set; }

        public InetKundeShop()
        {
            // New instances start with Inet set to "Y", so a created row carries that value unless
            // it is changed before saving.
            this.Inet = "Y";
        }
    }
}

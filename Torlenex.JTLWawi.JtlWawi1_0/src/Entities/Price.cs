/*
 * Holds a price header for one article, tied by id to a customer group, a shop and a customer, and
 * implements IPreis. The individual values sit in its PriceDetail rows.
 */
using System.Collections.Generic;

using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Price : EfBaseEntity, Torlenex.JTLWawi.Modell.IPreis
    {
        public int PreisId { get; set; } // kPreis (Primary key)
        public int ArtikelId { get; set; } // kArtikel
        public int KundenGruppeId { get; set; } // kKundenGruppe
        public int ShopId { get; set; } // kShop
        public int KundeId { get; set; } // kKunde
        public byte[] Rowversion { get; set; } // bRowversion (length: 8)

        public virtual Product Product { get; set; }
        public virtual EfShop Shop { get; set; }
        public virtual EfCustomerGroup KundenGruppe { get; set; }
        public virtual Customer Kunde { get; set; }
        /// <summary>
        /// The collection starts as an empty HashSet, so details can be added to a new Price
        /// without a null check.
        /// </summary>
        public virtual ICollection<PriceDetail> PriceDetails { get; set; } = new HashSet<PriceDetail>();
    }
}

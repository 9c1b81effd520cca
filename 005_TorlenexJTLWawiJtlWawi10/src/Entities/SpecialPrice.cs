/*
 * An EF entity that holds a net price for a combination of article special price, customer group
 * and shop ids. It exposes the three related entities to ISonderpreis as read-only interface
 * views.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using Torlenex.JTLWawi.Modell;
using AutoMapper;
using Torlenex.JTLWawi.Modell.UnsupportedFeatures;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class SpecialPrice : EfBaseEntity, ISonderpreis
    {
        public int ArtikelSonderpreisId { get; set; }
        public int KundenGruppenId { get; set; }
        public int ShopId { get; set; }
        public decimal NettoPreis { get; set; }



        public byte[] Rowversion { get; set; }
        /// <summary>
        /// Getter-only view of the EF navigation. NotMapped keeps EF from mapping it, and IgnoreMap
        /// makes AutoMapper skip it.
        /// </summary>
        [NotMapped]
        [IgnoreMap]
        IShop ISonderpreis.Shop => Shop;
        /// <summary>
        /// IgnoreMap keeps AutoMapper from copying the related entity, so mappings move only the
        /// ids and the price.
        /// </summary>
        [IgnoreMap]
        public virtual EfShop Shop { get; set; }
        [NotMapped]
        [IgnoreMap]
        IArtikelSonderpreis ISonderpreis.ArtikelSonderpreis => ArtikelSonderpreis;
        [IgnoreMap]
        public virtual ArticleSpecialPrice ArtikelSonderpreis { get; set; }
        [NotMapped]
        [IgnoreMap]
        IKundenGruppe ISonderpreis.KundenGruppe => KundenGruppe;
        [IgnoreMap]
        public virtual EfCustomerGroup KundenGruppe { get; set; }
    }
}

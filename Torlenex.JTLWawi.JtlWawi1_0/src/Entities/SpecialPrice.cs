/*
 * An EF entity holding a net price for a combination of article special price, customer group and
 * shop ids. It exposes its three related entities to ISonderpreis as read-only interface views and
 * keeps them out of AutoMapper mappings.
 */
using Torlenex.JTLWawi.Modell;
using AutoMapper;
using System.ComponentModel.DataAnnotations.Schema;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using Catel.Data;
    using Torlenex.JTLWawi.JtlWawi1_0.Ef;

    public partial class SpecialPrice : EfBaseEntity, ISonderpreis
    {
        /// <summary>
        /// The three ids together form the key according to the trailing comments, so each
        /// combination holds only one price.
        /// </summary>
        public int ArtikelSonderpreisId { get; set; } // kArtikelSonderpreis (Primary key)
        public int KundenGruppenId { get; set; } // kKundenGruppe (Primary key)
        public int ShopId { get; set; } // kShop (Primary key)
        public decimal NettoPreis { get; set; } // fNettoPreis
        public byte[] Rowversion { get; set; } // rowversion

        public SpecialPrice()
        {
            InitializePartial();
        }
        partial void InitializePartial();

        #region Navigation Properties

        /// <summary>
        /// The interface member has only a getter, so ISonderpreis callers cannot replace the shop.
        /// NotMapped keeps EF from mapping it, and IgnoreMap makes AutoMapper skip it.
        /// </summary>
        [NotMapped]
        [IgnoreMap]
        IShop ISonderpreis.Shop
        {
            get { return Shop; }
        }

        /// <summary>
        /// IgnoreMap stops AutoMapper from copying the navigation, so mapping moves only the ids,
        /// price and row version.
        /// </summary>
        [IgnoreMap]
        public virtual EfShop Shop { get; set; } // FK_tArtikelSonderpreis_Shop

        [NotMapped]
        [IgnoreMap]
        IArtikelSonderpreis ISonderpreis.ArtikelSonderpreis
        {
            get { return ArtikelSonderpreis; }
        }

        [IgnoreMap]
        public virtual ArticleSpecialPrice ArtikelSonderpreis { get; set; } // FK_tArtikelSonderpreis_tArtikelSonderpreis

        /// <summary>
        /// Same pattern: a read-only interface view over the customer group navigation.
        /// </summary>
        [NotMapped]
        [IgnoreMap]
        IKundenGruppe ISonderpreis.KundenGruppe
        {
            get { return KundenGruppe; }
        }

        [IgnoreMap]
        public virtual EfCustomerGroup KundenGruppe { get; set; } // FK_tArtikelSonderpreis_tKundenGruppe

        #endregion
    }

}

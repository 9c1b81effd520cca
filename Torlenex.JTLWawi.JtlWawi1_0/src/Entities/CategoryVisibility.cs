/*
 * Maps one row that links a category, a customer group and a shop by their three integer ids. It
 * returns the Entity Framework navigation objects through the IKategorieSichtbarkeit interface,
 * typed as that interface's model types.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using Torlenex.JTLWawi.Modell;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities {
    public class CategoryVisibility : EfBaseEntity, IKategorieSichtbarkeit {

        public int KategorieId { get; set; }

        public int KundenGruppeId { get; set; }

        public int ShopId { get; set; }

        public byte[] Rowversion { get; set; }
        /// <summary>
        /// The explicit interface members only read the concrete navigations, and [NotMapped] keeps
        /// Entity Framework from mapping them as extra columns or relations.
        /// </summary>
        [NotMapped]
        IKategorie IKategorieSichtbarkeit.Kategorie { get { return this.Kategorie; } }
        [NotMapped]
        IKundenGruppe IKategorieSichtbarkeit.KundenGruppe { get { return this.KundenGruppe; } }
        [NotMapped]
        IShop IKategorieSichtbarkeit.Shop { get { return this.Shop; } }

        //Navigationen
        public virtual Category Kategorie { get; set; }
        public virtual EfCustomerGroup KundenGruppe { get; set; }
        public virtual EfShop Shop { get; set; }

    }
}

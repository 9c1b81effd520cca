/*
 * Entity for tArtikelAbnahme, keyed by the article ID and customer group ID together, with decimal
 * Intervall and Mindestabnahme values. It implements Modell.IArtikelAbnahme by returning the
 * concrete Product and EfCustomerGroup navigations through explicit interface properties. These
 * are NotMapped and ignored by AutoMapper, so neither EF nor mapping sees them as extra members.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using IArtikelAbnahme = Torlenex.JTLWawi.Modell.IArtikelAbnahme;
using IKundenGruppe = Torlenex.JTLWawi.Modell.IKundenGruppe;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    // tArtikelAbnahme
    public class ArtikelAbnahme : EfBaseEntity, IArtikelAbnahme, Modell.IEntity, ISupportFeatures<Modell.IEntity>, Modell.ICreateableEntity
    {
        public int ArtikelId { get; set; } // ArtikelID (Primary key)
        public int KundengruppenId { get; set; } // KundengruppenID (Primary key)
        public decimal Intervall { get; set; } // Intervall
        public decimal Mindestabnahme { get; set; } // Mindestabnahme
        public byte[] Rowversion { get; set; } // Rowversion

        [AutoMapper.IgnoreMap]
        [NotMapped]
        Modell.IArtikel IArtikelAbnahme.Artikel => Artikel;

        [AutoMapper.IgnoreMap]
        [NotMapped]
        IKundenGruppe IArtikelAbnahme.Kundengruppe => Kundengruppe;

        /// <summary>
        /// AutoMapper also ignores the concrete navigations, so it copies only the keys, the two
        /// decimals and Rowversion.
        /// </summary>
        [AutoMapper.IgnoreMap]
        public virtual Product Artikel { get; set; } // tArtikelAbnahme_tArtikel_ArtikelID

        [AutoMapper.IgnoreMap]
        public virtual EfCustomerGroup Kundengruppe { get; set; } // tArtikelAbnahme_tKundengruppe_KundengruppenID

        public ArtikelAbnahme()
        {
        }
    }

}

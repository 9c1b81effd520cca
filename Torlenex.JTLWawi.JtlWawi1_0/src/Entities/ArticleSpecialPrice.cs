/*
 * Entity for the tArtikelSonderpreis table that also implements Modell.IArtikelSonderpreis, so
 * callers can use the model interface while EF works with the concrete Product and SpecialPrice
 * types. Explicit interface members return the concrete navigations typed as their interfaces. The
 * special-price set is created lazily and wrapped once for the interface view.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using ISonderpreis = Torlenex.JTLWawi.Modell.ISonderpreis;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{

    // tArtikelSonderpreis
    public class ArticleSpecialPrice : EfBaseEntity, Modell.IArtikelSonderpreis, Modell.IEntity, ISupportFeatures<Modell.IEntity>, Modell.ICreateableEntity
    {
        /// <summary>
        /// Backing field for Sonderpreise; it stays null until that getter first runs.
        /// </summary>
        private ICollection<SpecialPrice> _sonderpreise;
        /// <summary>
        /// Cached CastCollection over Sonderpreise. It is built on the first read through the
        /// interface, so later reads return the same wrapper.
        /// </summary>
        private ICollection<ISonderpreis> _wrapperSonderpreise;

        public int ArtikelSonderpreisId { get; set; } // ArtikelSonderpreisID (Primary key)
        public int ArtikelId { get; set; } // ArtikelID
        public bool Aktiv { get; set; } // Aktiv
        public DateTime? Start { get; set; } // Start
        public int? MindestAnzahl { get; set; } // MindestAnzahl
        public DateTime? Ende { get; set; } // Ende
        public bool IstDatum { get; set; } // IstDatum
        public bool IstAnzahl { get; set; } // IstAnzahl
        public byte[] Rowversion { get; set; } // Rowversion

        [AutoMapper.IgnoreMap]
        [NotMapped]
        Modell.IArtikel Modell.IArtikelSonderpreis.Artikel => Artikel;

        [AutoMapper.IgnoreMap]
        public virtual Product Artikel { get; set; } // tArtikelSonderpreis_tArtikel

        /// <summary>
        /// Hidden from EF and AutoMapper; it exposes the same SpecialPrice items typed as
        /// ISonderpreis.
        /// </summary>
        [AutoMapper.IgnoreMap]
        [NotMapped]
        IEnumerable<ISonderpreis> Modell.IArtikelSonderpreis.Sonderpreise =>
            _wrapperSonderpreise ?? (_wrapperSonderpreise = new CastCollection<ISonderpreis, SpecialPrice>(Sonderpreise));

        /// <summary>
        /// Get-only, so the first read creates an empty HashSet. The collection is then never null,
        /// and outside code cannot replace it.
        /// </summary>
        [AutoMapper.IgnoreMap]
        public virtual ICollection<SpecialPrice> Sonderpreise => _sonderpreise ?? (_sonderpreise = new HashSet<SpecialPrice>());

        public ArticleSpecialPrice()
        {
        }
    }
}

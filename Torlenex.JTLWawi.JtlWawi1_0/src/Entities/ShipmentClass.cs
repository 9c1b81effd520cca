/*
 * Entity for a shipment class row with an id, name and rowversion. Its products are kept in a
 * lazily created Product set, which IVersandklasse exposes as IArtikel through a wrapper built
 * from that same set.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.CodeDom.Compiler;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using DelegateDecompiler;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    /// <summary>
    /// Versandklassen-Tabelle
    /// Template: Torlenex.DbTool
    /// Index-Regeln: HasMultipleIndex
    /// Rowversion-Regeln: HasConcurrencyColumn
    /// Entity-Name: ShipmentClass
    /// </summary>
    public class ShipmentClass : EfBaseEntity, IVersandklasse
    {
        public int VersandklasseId { get; set; } // VersandklasseId (Primary key)
        public string Name { get; set; } // Name (length: 50)

        /// <summary>
        /// Created on the first read of Artikels, so that property never returns null.
        /// </summary>
        private ICollection<Product> _artikels;
        [NotMapped]
        public virtual ICollection<Product> Artikels => _artikels ?? (_artikels = new HashSet<Product>());

        private ICollection<IArtikel> _wrapperArtikels;
        /// <summary>
        /// Built once on the first interface read and cached, so later reads return the same
        /// wrapper.
        /// </summary>
        [NotMapped]
        IEnumerable<IArtikel> IVersandklasse.Artikels => _wrapperArtikels ?? (_wrapperArtikels = new CastCollection<IArtikel, Product>(Artikels));
        public byte[] Rowversion { get; set; } // rowversion

        public ShipmentClass()
        {
            // Name starts empty rather than null.
            Name = "";
        }
    }
}

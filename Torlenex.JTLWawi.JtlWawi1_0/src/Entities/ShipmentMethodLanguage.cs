using Torlenex.JTLWawi.Features;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using Torlenex.JTLWawi.Modell;
using System.ComponentModel.DataAnnotations.Schema;
using System.CodeDom.Compiler;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    /// <summary>
    /// Template: Torlenex.DbTool
    /// Rowversion-Regeln: HasConcurrencyColumn
    /// Entity-Name: ShipmentMethodLanguage
    /// </summary>
    public class ShipmentMethodLanguage : EfBaseEntity, IShipmentMethodLanguage
    {
        /// <summary>
        /// The primary key is the pair of VersandID and SprachID.
        /// </summary>
        public int ShipmentMethodId { get; set; } // VersandID (Primary key)
        public int SprachId { get; set; } // SprachID (Primary key)
        public string Name { get; set; } // Name (length: 96)
        public string PrintText { get; set; } // Druckname (length: 50)
        public string OrderText { get; set; } // Auftragsname (length: 50)
        public byte[] Rowversion { get; set; } // rowversion
        /// <summary>
        /// Exposes the language through the interface without a second mapping.
        /// </summary>
        ISpracheUsed ILanguageEntity.Sprache => Sprache;
        /// <summary>
        /// Language (0 = Alle Sprachen)
        /// Primary key: SprachID
        /// </summary>
        public virtual EfLanguage Sprache { get; set; }
    }
}

using System;
using System.Diagnostics.CodeAnalysis;
using Catel.Data;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    /// <summary>
    /// Importvorlagen
    /// </summary>  
    public class PreisImportVorlage : EfBaseEntity
    {
        /// <summary>
        /// Primärschlüssel
        /// </summary>
        [JtlPkGenerated("tPreisImportVorlage")]
        public int PreisImportVorlageId { get; set; } // KPreisImportVorlage (Primary key)

        /// <summary>
        /// Vorlagename
        /// </summary>
        public string Name { get; set; } // Name (length: 255)

        /// <summary>
        /// Zeile (1 oder 2)
        /// </summary>
        public System.Nullable<byte> Zeile { get; set; } // Zeile

        /// <summary>
        /// Trennzeichen
        /// </summary>
        public string Trennzeichen { get; set; } // Trennzeichen (length: 100)

        /// <summary>
        /// PlattformId
        /// </summary>
        public System.Nullable<int> PlattformId { get; set; } // kPlattform

        /// <summary>
        /// KundengruppenID
        /// </summary>
        public System.Nullable<int> KundengruppeId { get; set; } // kKundengruppe

        /// <summary>
        /// Brutto = 0, Netto = 1
        /// </summary>
        public System.Nullable<byte> VkNettoberechnen { get; set; } // VkNettoberechnen

        /// <summary>
        /// Multiplikation
        /// </summary>
        public decimal Faktor { get; set; } // Faktor

        /// <summary>
        /// Brutto=0, Netto=1
        /// </summary>
        public System.Nullable<byte> StdvkNetto { get; set; } // StdvkNetto

        /// <summary>
        /// Ident: ArtNr=0, EAN=1, MPN=2
        /// </summary>
        public string Ident { get; set; } // Ident (length: 15)

        /// <summary>
        /// Lieferant-Id
        /// </summary>
        public System.Nullable<int> LieferantId { get; set; } // kLieferant

        /// <summary>
        /// Mapping
        /// </summary>
        public string Mapping { get; set; } // Mapping (length: 2147483647)

        /// <summary>
        /// Row version for concurrency checks, eight bytes. Ident is stored as text, up to 15
        /// characters, even though its comment lists numeric codes. Zeile should be 1 or 2. Faktor
        /// is required and multiplies the imported price, so a factor of 1 leaves the price
        /// unchanged.
        /// </summary>
        public byte[] Rowversion { get; set; } // Rowversion (length: 8)
    }

}

using System;
using System.Diagnostics.CodeAnalysis;
using Catel.Data;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    /// <summary>
    /// Exportvorlagen
    /// </summary>  
    public class PreisExportVorlage : EfBaseEntity
    {
        /// <summary>
        /// Primärschlüssel
        /// </summary>
        public int PreisExportVorlageId { get; set; } // KPreisExportVorlage (Primary key)

        /// <summary>
        /// Vorlagenname
        /// </summary>
        public string Name { get; set; } // Name (length: 255)

        /// <summary>
        /// Plattform-Id
        /// </summary>
        public System.Nullable<int> PlattformId { get; set; } // kPlattform

        /// <summary>
        /// Kundengruppen-Id
        /// </summary>
        public System.Nullable<int> KundengruppeId { get; set; } // kKundengruppe

        /// <summary>
        /// Mapping
        /// </summary>
        public string Mapping { get; set; } // Mapping (length: 2147483647)

        /// <summary>
        /// Row version for concurrency checks, eight bytes. Mapping is an unlimited text column,
        /// and platform and customer group are both optional filters.
        /// </summary>
        public byte[] Rowversion { get; set; } // Rowversion (length: 8)
    }

}

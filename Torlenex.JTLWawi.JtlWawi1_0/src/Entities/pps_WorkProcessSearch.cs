using System;
using System.Diagnostics.CodeAnalysis;
using Catel.Data;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    /// <summary>
    /// Erlaubt Nachschlagungen nach Wawi-Entitäten in Zusammenhang mit Werkprozessen
    /// </summary>  
    public class pps_WorkProcessSearch : EfBaseEntity
    {
        /// <summary>
        /// Primärschlüssel der Tabelle
        /// </summary>
        public int WorkProcessId { get; set; } // KWorkProcess (Primary key)

        /// <summary>
        /// Zeichenkette, anhand welcher der Werkprozess nachgeschlagen werden kann
        /// </summary>
        public string Identifier { get; set; } // Identifier (length: 255)

        /// <summary>
        /// Wawi-Entitätstyp
        /// </summary>
        public byte Type { get; set; } // Type

        /// <summary>
        /// Row version for concurrency checks, eight bytes. The key is the work process id, so
        /// there is one search row per work process. Identifier is limited to 255 characters, and
        /// Type names the kind of Wawi entity.
        /// </summary>
        public byte[] Rowversion { get; set; } // Rowversion (length: 8)

        // Foreign keys

        /// <summary>
        /// Parent pWorkProcess by FK_pWorkProcessSearch_tWorkProcess pWorkProce
        /// </summary>
        public virtual pps_WorkProcess pps_WorkProcess { get; set; } // FK_pWorkProcessSearch_tWorkProcess
    }

}

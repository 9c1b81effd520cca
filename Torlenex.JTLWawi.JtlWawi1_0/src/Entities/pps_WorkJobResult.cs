using System;
using System.Diagnostics.CodeAnalysis;
using Catel.Data;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    /// <summary>
    /// Resultate die man nach beendigung des WorkJobs bekommt
    /// </summary>  
    public class pps_WorkJobResult : EfBaseEntity
    {
        /// <summary>
        /// Primärschlüssel der Tabelle
        /// </summary>
        public int WorkJobResultId { get; set; } // KWorkJobResult (Primary key)

        /// <summary>
        /// Primärschlüssel der Tabelle pWorkJob
        /// </summary>
        public int WorkJobId { get; set; } // kWorkJob

        /// <summary>
        /// Falls "consumer" und der Bestand sich ändert, dann den Bestand nur ändern, falls der Artikel im Zustand gelagert ist, sonst nur auf CONSUMER setzen
        /// </summary>
        public int ZustandId { get; set; } // kZustand

        /// <summary>
        /// Primärschlüssel der Tabelle tArtikel
        /// </summary>
        public System.Nullable<int> ArtikelId { get; set; } // kArtikel
        /// <summary>
        /// Produced quantity for this result row. ArtikelId may be null, while ZustandId is always
        /// required, so a result can carry a state without an article.
        /// </summary>
        public decimal Quantity { get; set; } // Quantity

        /// <summary>
        /// Anteil des Artikels an den Gesamtergebnis
        /// </summary>
        public decimal Ratio { get; set; } // Ratio

        /// <summary>
        /// Row version for concurrency checks, eight bytes. Ratio is the share of this article in
        /// the overall result of the work job.
        /// </summary>
        public byte[] Rowversion { get; set; } // Rowversion (length: 8)

        // Foreign keys

        /// <summary>
        /// Parent tWorkJob by FK_tWorkJobResult_tWorkJob_KWorkJob tWorkJob_KWor
        /// </summary>
        public virtual pps_WorkJob pps_WorkJob { get; set; } // FK_tWorkJobResult_tWorkJob_KWorkJob

        /// <summary>
        /// Parent State by FK_tWorkJobResult_State States
        /// </summary>
        public virtual State State { get; set; } // FK_tWorkJobResult_State
    }

}

using System;
using System.Diagnostics.CodeAnalysis;
using Catel.Data;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    /// <summary>
    /// Kalkulationsdaten
    /// </summary>  
    public class Preiskalkulation : EfBaseEntity
    {
        /// <summary>
        /// Name
        /// </summary>
        public string Name { get; set; } // Name (length: 255)

        /// <summary>
        /// Ab
        /// </summary>
        public int Ab { get; set; } // Ab

        /// <summary>
        /// Kleiner-Gleich, Kleiner, Groesser, Groesser-Gleich
        /// </summary>
        public System.Nullable<byte> Operator { get; set; } // Operator

        /// <summary>
        /// Gewinn-Wert
        /// </summary>
        public decimal Wert { get; set; } // Wert

        /// <summary>
        /// Zuletzt geändert
        /// </summary>
        public System.Nullable<System.DateTime> Modifiziert { get; set; } // Modifiziert

        /// <summary>
        /// Plattform
        /// </summary>
        public string Plattform { get; set; } // Plattform (length: 255)

        /// <summary>
        /// Auf 10 glätten?
        /// </summary>
        public System.Nullable<byte> PreisglaettungBis10 { get; set; } // PreisglaettungBis10

        /// <summary>
        /// Auf 100 glätten?
        /// </summary>
        public System.Nullable<byte> PreisglaettungBis100 { get; set; } // PreisglaettungBis100

        /// <summary>
        /// Auf 1000 glätten?
        /// </summary>
        public System.Nullable<byte> PreisglaettungBis1000 { get; set; } // PreisglaettungBis1000

        /// <summary>
        /// Auf 10000 glätten?
        /// </summary>
        public System.Nullable<byte> PReisglaettungBis10000 { get; set; } // PReisglaettungBis10000

        /// <summary>
        /// Aktiviert
        /// </summary>
        public System.Nullable<byte> SonderpreisAb1 { get; set; } // SonderpreisAb

        /// <summary>
        /// Sonderpreis ab Datum
        /// </summary>
        public System.Nullable<System.DateTime> SonderpreisAb { get; set; } // SonderpreisAb

        /// <summary>
        /// Deaktiviert
        /// </summary>
        public System.Nullable<byte> SonderpreisBis1 { get; set; } // SonderpreisBis

        /// <summary>
        /// Sonderpreis bis Datum
        /// </summary>
        public System.Nullable<System.DateTime> SonderpreisBis { get; set; } // SonderpreisBis

        /// <summary>
        /// Aktiviert
        /// </summary>
        public System.Nullable<byte> SonderpreiLager { get; set; } // SonderpreisLager

        /// <summary>
        /// Sonderpreis Lager
        /// </summary>
        public System.Nullable<int> SonderpreisLager { get; set; } // SonderpreisLager

        /// <summary>
        /// Sonderpreis Plattform
        /// </summary>
        public string SonderpreisPlattform { get; set; } // SonderpreisPlattform (length: 255)

        /// <summary>
        /// VK-netto
        /// </summary>
        public System.Nullable<byte> IndexPreisAlt { get; set; } // IndexPreisAlt

        /// <summary>
        /// IndexPreisAltKundengruppe
        /// </summary>
        public System.Nullable<byte> IndexPreisAltKundengruppe { get; set; } // IndexPreisAltKundengruppe

        /// <summary>
        /// IndexPreisAltMarktplatz
        /// </summary>
        public System.Nullable<byte> IndexPreisAltMarktplatz { get; set; } // IndexPreisAltMarktplatz

        /// <summary>
        /// IndexPreisNeu
        /// </summary>
        public System.Nullable<byte> IndexPreisNeu { get; set; } // IndexPreisNeu

        /// <summary>
        /// IndexPreisNeuKundengruppe
        /// </summary>
        public System.Nullable<byte> IndexPreisNeuKundengruppe { get; set; } // IndexPreisNeuKundengruppe

        /// <summary>
        /// IndexPreisNeuMarktplatz
        /// </summary>
        public System.Nullable<byte> IndexPreisNeuMarktplatz { get; set; } // IndexPreisNeuMarktplatz

        /// <summary>
        /// Sonderpreis Kundengruppe
        /// </summary>
        public string SonderpreisKundengruppe { get; set; } // SonderpreisKundengruppe (length: 255)

        /// <summary>
        /// Delete
        /// </summary>
        public System.Nullable<byte> Delete { get; set; } // Delete

        /// <summary>
        /// Deaktivate
        /// </summary>
        public System.Nullable<byte> Deaktivate { get; set; } // Deaktivate

        /// <summary>
        /// Row version for concurrency checks, eight bytes. Flag-like columns such as
        /// PreisglaettungBis10, Delete and Deaktivate are nullable bytes, so null has to be handled
        /// apart from 0. SonderpreisAb1, SonderpreisBis1 and SonderpreiLager are flags that sit
        /// next to their date or value columns; the property names differ from the column names
        /// noted beside them. Operator picks how Ab is compared, from less-or-equal, less, greater
        /// and greater-or-equal, and Wert is the profit value that applies.
        /// </summary>
        public byte[] Rowversion { get; set; } // Rowversion (length: 8)
    }

}

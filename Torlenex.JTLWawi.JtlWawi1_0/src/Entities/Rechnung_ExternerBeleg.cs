/*
 * Rechnung_ExternerBeleg holds one row's column values plus navigations to its
 * Rechnung_ExternerBelegEckdaten child, its Rechnung_ExternerBelegTransaktion rows, EfPlatform and
 * FirmaHistory. The constructor creates an empty transaction set, so code that loads or builds a
 * Beleg can add transactions right away. Belegnr, the Ra address fields and Hinweis are plain
 * strings, and nothing in this class checks their noted lengths.
 */
using System;
using System.Collections.Generic;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    /// <summary>
    /// Marks the class as generated code produced by the tool named in the attribute.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EF.Reverse.POCO.Generator", "2.18.1.0")]
    public class Rechnung_ExternerBeleg : EfBaseEntity
    {
        public int ExternerBelegId { get; set; } // ExternerBelegId (Primary key)
        public string Belegnr { get; set; } // Belegnr (length: 30)
        /// <summary>
        /// Non-nullable, so an unset value is DateTime.MinValue rather than null; the type itself
        /// does not enforce a UTC DateTimeKind.
        /// </summary>
        public System.DateTime BelegdatumUtc { get; set; } // BelegdatumUtc
        public byte Belegtyp { get; set; } // Belegtyp
        public int FirmaHistoryId { get; set; } // FirmaHistoryId
        public string FirmaUstid { get; set; } // FirmaUstid (length: 30)
        public int PlattformId { get; set; } // PlattformId
        /// <summary>
        /// Unlike the required PlattformId, this key is optional and has no navigation property in
        /// this class.
        /// </summary>
        public int? PlattformKeyId { get; set; } // PlattformKeyId
        public string WaehrungIso { get; set; } // WaehrungIso (length: 3)
        public string KaeuferUstId { get; set; } // KaeuferUstId (length: 35)
        public string RaName { get; set; } // RaName (length: 128)
        public string RaAdresse1 { get; set; } // RaAdresse1 (length: 128)
        public string RaAdresse2 { get; set; } // RaAdresse2 (length: 128)
        public string RaAdresse3 { get; set; } // RaAdresse3 (length: 128)
        public string RaOrt { get; set; } // RaOrt (length: 128)
        public string RaStaat { get; set; } // RaStaat (length: 128)
        public string RaPostcode { get; set; } // RaPostcode (length: 10)
        public string RaLandIso { get; set; } // RaLandIso (length: 2)
        public string RaTelefon { get; set; } // RaTelefon (length: 20)
        public string Bezugsbelegnr { get; set; } // Bezugsbelegnr (length: 30)
        public string Hinweis { get; set; } // Hinweis (length: 256)

        /// <summary>
        /// One-to-one child keyed by the same ExternerBelegId; it stays null unless loaded or
        /// assigned, because the constructor creates only the collection below.
        /// </summary>
        public virtual Rechnung_ExternerBelegEckdaten Rechnung_ExternerBelegEckdaten { get; set; } // Rechnung_ExternerBelegEckdaten.FK_Rechnung_ExternerBelegEckdaten_Rechnung_ExternerBeleg
        public virtual System.Collections.Generic.ICollection<Rechnung_ExternerBelegTransaktion> Rechnung_ExternerBelegTransaktions { get; set; } // Rechnung_ExternerBelegTransaktion.FK_Rechnung_ExternerBelegTransaktion_Rechnung_ExternerBeleg
        public virtual EfPlatform EfPlatform { get; set; } // FK_Rechnung_ExternerBeleg_EfPlattform
        public virtual FirmaHistory FirmaHistory { get; set; } // FK_Rechnung_ExternerBeleg_FirmaHistorie

        public Rechnung_ExternerBeleg()
        {
            Rechnung_ExternerBelegTransaktions = new System.Collections.Generic.HashSet<Rechnung_ExternerBelegTransaktion>();
        }
    }
}

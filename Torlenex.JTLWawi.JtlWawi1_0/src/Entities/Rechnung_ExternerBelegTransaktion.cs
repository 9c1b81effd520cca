/*
 * Holds one transaction of a Rechnung_ExternerBeleg, tied back through ExternerBelegId. It carries
 * transaction and order identifiers, dates and two address blocks: La fields with name and full
 * address lines, and Va fields with only place, state, postcode and country. Its positions hang
 * off the Rechnung_ExternerBelegPositions set, which the constructor creates empty.
 */
using System;
using System.Collections.Generic;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    /// <summary>
    /// Marks the class as generated code.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EF.Reverse.POCO.Generator", "2.18.1.0")]
    public class Rechnung_ExternerBelegTransaktion : EfBaseEntity
    {
        public int ExternerBelegTransaktionId { get; set; } // ExternerBelegTransaktionId (Primary key)
        public int ExternerBelegId { get; set; } // ExternerBelegId
        public byte Transaktionstyp { get; set; } // Transaktionstyp
        /// <summary>
        /// TransaktionId and BezugstransaktionId are strings, not foreign keys, so no navigation
        /// links a transaction to the one it refers to.
        /// </summary>
        public string TransaktionId { get; set; } // TransaktionId (length: 128)
        public string BezugstransaktionId { get; set; } // BezugstransaktionId (length: 128)
        /// <summary>
        /// Required, so it holds DateTime.MinValue when unset, whereas ExternesAuftragsdatumUtc
        /// below may be null.
        /// </summary>
        public System.DateTime TransaktionsdatumUtc { get; set; } // TransaktionsdatumUtc
        public string ExterneAuftragsnummer { get; set; } // ExterneAuftragsnummer (length: 128)
        public System.DateTime? ExternesAuftragsdatumUtc { get; set; } // ExternesAuftragsdatumUtc
        public string KundenAuftragsnummer { get; set; } // KundenAuftragsnummer (length: 128)
        public string LaName { get; set; } // LaName (length: 128)
        public string LaAdresse1 { get; set; } // LaAdresse1 (length: 128)
        public string LaAdresse2 { get; set; } // LaAdresse2 (length: 128)
        public string LaAdresse3 { get; set; } // LaAdresse3 (length: 128)
        public string LaOrt { get; set; } // LaOrt (length: 128)
        public string LaStaat { get; set; } // LaStaat (length: 128)
        public string LaPostcode { get; set; } // LaPostcode (length: 10)
        public string LaLandIso { get; set; } // LaLandIso (length: 2)
        public string LaTelefon { get; set; } // LaTelefon (length: 20)
        /// <summary>
        /// The Va block has no name, street or phone fields, only location fields.
        /// </summary>
        public string VaOrt { get; set; } // VaOrt (length: 128)
        public string VaStaat { get; set; } // VaStaat (length: 128)
        public string VaPostcode { get; set; } // VaPostcode (length: 10)
        public string VaLandIso { get; set; } // VaLandIso (length: 2)

        public virtual System.Collections.Generic.ICollection<Rechnung_ExternerBelegPosition> Rechnung_ExternerBelegPositions { get; set; } // Rechnung_ExternerBelegPosition.FK_Rechnung_ExternerBelegPosition_Rechnung_ExternerBelegTransaktion
        public virtual Rechnung_ExternerBeleg Rechnung_ExternerBeleg { get; set; } // FK_Rechnung_ExternerBelegTransaktion_Rechnung_ExternerBeleg

        public Rechnung_ExternerBelegTransaktion()
        {
            // Created here so positions can be added to a new transaction without a null check; a
            // HashSet ignores an added position equal to one already present.
            Rechnung_ExternerBelegPositions = new System.Collections.Generic.HashSet<Rechnung_ExternerBelegPosition>();
        }
    }
}

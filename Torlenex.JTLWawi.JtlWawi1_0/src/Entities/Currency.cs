/*
 * Currency entity exposed through IWaehrung. Each property maps to the column named in its
 * trailing comment; for example, ExchangeRate maps to Faktor and Default maps to Standard. The
 * constructor sets nothing, so the bools start false, the strings null, and Updated null.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using Torlenex.JTLWawi.Modell;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using System;
    
    public class Currency : EfBaseEntity, IWaehrung
    {
        [JtlPkGenerated("tWaehrung")]
        public int Id { get; set; } // tWaehrung
        public string Name { get; set; } // Name
        public string NameHtml { get; set; } // NameHTML
        public decimal ExchangeRate { get; set; } // Faktor
        public string EaMapping { get; set; } // EAMapping
        public bool Default { get; set; } // Standard
        public bool VorBetrag { get; set; } // VorBetrag
        public string DelimiterCent { get; set; } // DelimiterCent
        public string DelimiterThousend { get; set; } // DelimiterThousend
        public Nullable<System.DateTime> Updated { get; set; } // Updated
        public byte[] Rowversion { get; set; } // Rowversion
        public Currency()
        {
        }
    }
}

/*
 * Maps one settings row into a flat object with no navigation properties. It covers printers, tax
 * rate, payment term, fax, stock, rounding and logging options.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class EinstellungenView : EfBaseEntity
    {
        public int EinstellungenId { get; set; } // tEinstellungenID (Primary key)
        public string KopfPic { get; set; } // cKopfPic
        public string Drucker { get; set; } // cDrucker
        public decimal MwSt { get; set; } // fMwSt
        public int Zahlungsziel { get; set; } // nZahlungsZiel
        public string Fax { get; set; } // cFax
        public string Lagerbestand { get; set; } // cLagerbestand
        public string LootSize { get; set; } // cLootSize
        public string LagerKleinerNull { get; set; } // cLagerKleinerNull
        public string FaxParam { get; set; } // cFaxParam
        /// <summary>
        /// Yes/no style options such as Rechnung2X, Lieferschein2X, LagerKleinerNull and Runden are
        /// strings, not bools, so their accepted values are set by whoever reads and writes them.
        /// </summary>
        public string Rechnung2X { get; set; } // cRechnung2x
        public string RechnungsDrucker { get; set; } // cRechnungsDrucker
        public string USt { get; set; } // cUSt
        public string EtikettDrucker { get; set; } // cEtikettDrucker
        public string Runden { get; set; } // cRunden
        public int Log { get; set; } // nLog
        public string LogPfad { get; set; } // cLogPfad
        public string Lieferschein2X { get; set; } // cLieferschein2x
        public int LagerAnzahl { get; set; } // nLagerAnzahl
        public string Beschreibung { get; set; } // cBeschreibung
        /// <summary>
        /// AuftragAendern is the only nullable member, so it starts as null; the other value-type
        /// members start at 0 on a new instance.
        /// </summary>
        public int? AuftragAendern { get; set; } // nAuftragAendern
        public int SnAbfragen { get; set; } // nSnAbfragen
    }
}

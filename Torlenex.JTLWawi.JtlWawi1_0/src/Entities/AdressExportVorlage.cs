/*
 * Entity for one AdressExportVorlage row, with the JtlPkGenerated attribute on its key naming
 * tAdressExportVorlage.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class AdressExportVorlage : EfBaseEntity
    {
        public AdressExportVorlage()
        {
            // Sets what every new instance starts with: Komma "." and Kopfzeile 0, so Kopfzeile is
            // not null although its type allows null.
            Komma = ".";
            Kopfzeile = 0;
        }

        [JtlPkGenerated("tAdressExportVorlage")]
        public int AdressExportVorlageId { get; set; }

        public string Name { get; set; }
        public string Beschreibung { get; set; }
        public byte? Standard { get; set; }
        public string Erstellt { get; set; }
        public string Trennzeichen { get; set; }
        public string Komma { get; set; }
        public byte? Kopfzeile { get; set; }
        public string Pfad { get; set; }
        public byte? Zusatzzeile { get; set; }
        public byte[] Rowversion { get; set; }
    }
}

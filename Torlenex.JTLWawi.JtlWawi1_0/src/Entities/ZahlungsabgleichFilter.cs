/*
 * Maps a filter rule of a Zahlungsabgleich module: a Beschreibung, byte codes for Umsatzart,
 * Filterspalte, Filteroperator and Aktion, and a Filterwert string. The byte codes are kept as raw
 * numbers, and this class gives them no meaning.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class ZahlungsabgleichFilter : EfBaseEntity
    {
        public ZahlungsabgleichFilter()
        {
        }

        public int ZahlungsabgleichFilterId { get; set; }
        public string Beschreibung { get; set; }
        public int ZahlungsabgleichModulId { get; set; }
        public byte Umsatzart { get; set; }
        public byte Filterspalte { get; set; }
        public byte Filteroperator { get; set; }
        public string Filterwert { get; set; }
        public byte Aktion { get; set; }
        public byte[] Rowversion { get; set; }
    }
}

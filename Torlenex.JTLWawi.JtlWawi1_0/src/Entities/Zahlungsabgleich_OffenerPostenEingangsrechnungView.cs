/*
 * Maps the row shape of Zahlungsabgleich_OffenerPostenEingangsrechnungView, keyed by
 * EingangsrechnungId. Apart from the key, every value-type column is nullable, including Wert,
 * Zahlung and WertOffen, so callers must handle null amounts. The currency is StandardWaehrungIso
 * rather than WaehrungIso.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Zahlungsabgleich_OffenerPostenEingangsrechnungView : EfBaseEntity
    {
        public Zahlungsabgleich_OffenerPostenEingangsrechnungView()
        {
        }

        public int EingangsrechnungId { get; set; }
        public string Fremdbelegnummer { get; set; }
        public System.DateTime? Erstellt { get; set; }
        public byte? Deleted { get; set; }
        public byte? Status { get; set; }
        public System.DateTime? Belegdatum { get; set; }
        public decimal? Wert { get; set; }
        public decimal? Zahlung { get; set; }
        public decimal? WertOffen { get; set; }
        public string StandardWaehrungIso { get; set; }
    }
}

/*
 * Maps the row shape of Zahlungsabgleich_OffenerPostenEingangsrechnungZahlungView: a ZahlungId
 * with Betrag and optional Datum, the EingangsrechnungId and Fremdbelegnummer beside it, an
 * optional LieferantId, StandardWaehrungIso and the MatchingOptionen byte.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Zahlungsabgleich_OffenerPostenEingangsrechnungZahlungView : EfBaseEntity
    {
        public Zahlungsabgleich_OffenerPostenEingangsrechnungZahlungView()
        {
        }

        public int ZahlungId { get; set; }
        public decimal Betrag { get; set; }
        public System.DateTime? Datum { get; set; }
        public int EingangsrechnungId { get; set; }
        public string Fremdbelegnummer { get; set; }
        public int? LieferantId { get; set; }
        public string StandardWaehrungIso { get; set; }
        public byte MatchingOptionen { get; set; }
    }
}

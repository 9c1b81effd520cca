/*
 * Carries one order row as a flat set of auto-properties on a class derived from EfBaseEntity,
 * with no constructor, methods or validation, so every value is whatever the caller or the mapping
 * layer assigns. Members typed int?, decimal?, DateTime? or byte? can hold null. The plain value
 * types start at zero, or at DateTime.MinValue for Erstellt, when an instance is built in code.
 * Members such as IstReadOnly, IstExterneRechnung and KomplettAusgeliefert are numbers rather than
 * bool, so readers compare them as numbers.
 */
using System;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Verkauf_StandardAuftragView:Torlenex.JTLWawi.JtlWawi1_0.Ef.EfBaseEntity
    {
        /// <summary>
        /// AuftragId is a non-nullable int, so a newly built instance reports 0 until it is
        /// assigned.
        /// </summary>
        public int AuftragId { get; set; }
        public byte AuftragStatus { get; set; }
        public int BenutzerId { get; set; }
        /// <summary>
        /// KundeId and the other int? ids can be null, so check HasValue before reading .Value,
        /// which throws when no value is present.
        /// </summary>
        public int? KundeId { get; set; }
        public int? KundengruppeId { get; set; }
        public int? InetBestellungId { get; set; }
        public int BestellhinweisId { get; set; }
        public int? PlattformId { get; set; }
        public int FirmaHistoryId { get; set; }
        public int? RueckhalteGrundId { get; set; }
        public int SpracheId { get; set; }
        public int? ShopId { get; set; }
        public int? VersandartId { get; set; }
        public int? ZahlungsartId { get; set; }
        public int? FarbeId { get; set; }
        public int? VorgangsstatusId { get; set; }
        /// <summary>
        /// The string members have no initializer and start as null.
        /// </summary>
        public string Auftragsnummer { get; set; }
        public string ExterneAuftragsnummer { get; set; }
        public string Waehrung { get; set; }
        /// <summary>
        /// Waehrungsfaktor and the other money and weight members are decimal, so arithmetic on
        /// them stays in base-10 decimal rather than double.
        /// </summary>
        public decimal Waehrungsfaktor { get; set; }
        public int? Steuereinstellung { get; set; }
        public decimal Zusatzgewicht { get; set; }
        public DateTime Erstellt { get; set; }
        public int? ZahlungszielTage { get; set; }
        public int KomplettAusgeliefert { get; set; }
        public DateTime? VoraussichtlichesLieferdatum { get; set; }
        public int Lieferprioritaet { get; set; }
        public byte Beschreibung { get; set; }
        public string VersandlandIso { get; set; }
        public string VersandlandWaehrung { get; set; }
        public decimal VersandlandWaehrungFaktor { get; set; }
        public int Inet { get; set; }
        public byte IstReadOnly { get; set; }
        public byte IstExterneRechnung { get; set; }
        public string ZahlungsmodulId { get; set; }
        public string eBayBenutzername { get; set; }
        /// <summary>
        /// Storniert is byte? and so can be null, a zero or a non-zero value, while IstReadOnly and
        /// IstExterneRechnung above are plain bytes that can't be null.
        /// </summary>
        public byte? Storniert { get; set; }
        public int InnergemeinschaftlicheLieferung { get; set; }
        public int Umsatzsteuerfrei { get; set; }
        public int PlattformTyp { get; set; }
        public decimal? GutgeschriebenerWert { get; set; }
        public decimal? BereitsgezahltWert { get; set; }
        public DateTime? Druckdatum { get; set; }
        public DateTime? Maildatum { get; set; }
        public DateTime? Zahlungsmaildatum { get; set; }
        public DateTime? Bezahlt { get; set; }
        public DateTime? LetzterVersand { get; set; }
        public byte? RechnungStatus { get; set; }
        public byte? ZahlungStatus { get; set; }
        public int? AnzahlPakete { get; set; }
        public int? AnzahlVersendetePakete { get; set; }
        public decimal? Gutschrift { get; set; }
        public decimal? AuftragswertBrutto { get; set; }
        public decimal? AuftragswertNetto { get; set; }
        public decimal? OffenerWert { get; set; }
        public decimal? AuftragswertVersandland { get; set; }
        public string KundenNr { get; set; }
        public int? Debitorennr { get; set; }
        public string Rechnungsnummern { get; set; }
        /// <summary>
        /// Pending is the only bool member and defaults to false.
        /// </summary>
        public bool Pending { get; set; }
        public int? AmazonUserId { get; set; }
    }
}

/*
 * Maps one order row of a view to a flat list of settable properties over EfBaseEntity, with no
 * methods and no navigation properties. Related records appear only as integer ids such as
 * KundeKKunde or VersandArtKVersandArt, so any join has to be written in a query through those
 * ids.
 */
using System;
using DelegateDecompiler;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;


namespace Torlenex.JTLWawi.JtlWawi1_0.Entities {
	// Cognitive Complexity: 0
	public class DEPRECATED_BestellungView : EfBaseEntity {
	#region Properties
		public int BestellungId { get; set; }
		/// <summary>
		/// Nullable ids like RechnungKRechnung and AdresseKAdresse may be null, while KundeKKunde,
		/// BenutzerKBenutzer and TextKText are plain ints and read 0 on a new instance.
		/// </summary>
		public int? RechnungKRechnung { get; set; }
		public int BenutzerKBenutzer { get; set; }
		public int? AdresseKAdresse { get; set; }
		public int TextKText { get; set; }
		public int KundeKKunde { get; set; }
		public string BestellNr { get; set; }
		public string Type { get; set; }
		public string Anmerkung { get; set; }
		/// <summary>
		/// Every timestamp on this view is a nullable DateTime, so null means a date that is not
		/// set, and callers must check HasValue before using one.
		/// </summary>
		public DateTime? Erstellt { get; set; }
		public int? ZahlungsZiel { get; set; }
		public int? VersandArtKVersandArt { get; set; }
		public decimal VersandBruttoPreis { get; set; }
		public decimal Rabatt { get; set; }
		public int? InetBestellungId { get; set; }
		public string VersandInfo { get; set; }
		public DateTime? Versandt { get; set; }
		public string IdentCode { get; set; }
		public string Beschreibung { get; set; }
		public string Inet { get; set; }
		public DateTime? Lieferdatum { get; set; }
		public int? BestellHinweisId { get; set; }
		public string Erloeskonto { get; set; }
		public string Waehrung { get; set; }
		public decimal Faktor { get; set; }
		public int? ShopId { get; set; }
		public int FirmaId { get; set; }
		public int? LogistikId { get; set; }
		public int Platform { get; set; }
		public int SpracheId { get; set; }
		public decimal Gutschein { get; set; }
		public DateTime? Gedruckt { get; set; }
		public DateTime? MailVersandt { get; set; }
		public string InetBestellNr { get; set; }
		public int? ZahlungsartId { get; set; }
		public int? LieferadresseId { get; set; }
		public int? RechnungsadresseId { get; set; }
		/// <summary>
		/// Igl, UstFrei and Storno are nullable bytes with three states (null, 0 or another value),
		/// whereas KomplettAusgeliefert and Premium are non-nullable bytes.
		/// </summary>
		public byte? Igl { get; set; }
		public byte? UstFrei { get; set; }
		public string Status { get; set; }
		public DateTime? VersandMail { get; set; }
		public DateTime? ZahlungsMail { get; set; }
		public string UserName { get; set; }
		public string Verwendungszweck { get; set; }
		public decimal Skonto { get; set; }
		public int? ColorId { get; set; }
		public byte? Storno { get; set; }
		public string ModulId { get; set; }
		public int? Zahlungstyp { get; set; }
		public int? HatUpload { get; set; }
		public decimal ZusatzGewicht { get; set; }
		public byte KomplettAusgeliefert { get; set; }
		public DateTime? Bezahlt { get; set; }
		public int? SplitBestellungId { get; set; }
		public string PuiZahlungsdaten { get; set; }
		public int? Prio { get; set; }
		public string VersandlandIso { get; set; }
		public string UstId { get; set; }
		public byte Premium { get; set; }
		public string VersandlandWaehrung { get; set; }
		public decimal VersandlandWaehrungFaktor { get; set; }
		public int RueckhaltegrundId { get; set; }
		public string OutboundId { get; set; }
		public int? FulfillmentLieferantId { get; set; }
		public string Kundenauftragsnummer { get; set; }
		/// <summary>
		/// IstReadOnly and IstExterneRechnung are bool? rather than byte, so they need a null check
		/// before being treated as true or false.
		/// </summary>
		public bool? IstReadOnly { get; set; }
		public string AmazonServiceLevel { get; set; }
		public bool? IstExterneRechnung { get; set; }
		public string Kampagne { get; set; }
		public string KampagneParam { get; set; }
		public string KampagneName { get; set; }
		public string UserAgent { get; set; }
		public string Referrer { get; set; }
		public int? MaxLiefertage { get; set; }
		public int? AmazonUserId { get; set; }
	#endregion

	#region Navigation Properties
	#endregion
	}
}

/*
 * Receives one wide row of an Artikel query as plain settable properties; it is not an EF entity
 * because it does not derive from EfBaseEntity. It has no methods or navigation properties, and
 * linked records such as kHersteller, kWarengruppe, kSteuerklasse or kVaterArtikel appear only as
 * integer ids.
 */
using System;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;


namespace Torlenex.JTLWawi.JtlWawi1_0.Entities {
	// Cognitive Complexity: 0
	public class DEPRECATED_IfStandardArtikelReturnModel {
	#region Properties
		public int kArtikel { get; set; }
		public string cArtNr { get; set; }
		public string cName { get; set; }
		public string cBeschreibung { get; set; }
		/// <summary>
		/// fVKNetto is a non-nullable decimal while fVKbrutto and fMwSt are nullable, so only the
		/// net value is certain to carry a number.
		/// </summary>
		public decimal fVKNetto { get; set; }
		public decimal? fVKbrutto { get; set; }
		public decimal fUVP { get; set; }
		public string cAnmerkung { get; set; }
		public string cPreisliste { get; set; }
		/// <summary>
		/// Flags such as cAktiv, cTopArtikel, cNeu and cTeilbar are strings rather than booleans,
		/// so callers compare their text instead of testing a bool.
		/// </summary>
		public string cAktiv { get; set; }
		public decimal nLagerbestand { get; set; }
		public decimal? fMwSt { get; set; }
		public string cEinheit { get; set; }
		public decimal nMindestbestellmaenge { get; set; }
		public string cBarcode { get; set; }
		public string cErloeskonto { get; set; }
		public int? fVKHaendlerBrutto { get; set; }
		public int? fVKHaendlerNetto { get; set; }
		public string cTopArtikel { get; set; }
		public string cInet { get; set; }
		public string cDelInet { get; set; }
		public decimal fGewicht { get; set; }
		public string cNeu { get; set; }
		public string cKurzBeschreibung { get; set; }
		public string cLagerArtikel { get; set; }
		public string cTeilbar { get; set; }
		public string cLagerAktiv { get; set; }
		public string cLagerKleinerNull { get; set; }
		public decimal nMidestbestand { get; set; }
		public decimal fEKNetto { get; set; }
		public string cHersteller { get; set; }
		public decimal fEbayPreis { get; set; }
		public string cLagerVariation { get; set; }
		/// <summary>
		/// Several flags, such as nDelete and nVPE, are byte? and may be null. Others like
		/// nIstVater, nMHD and nCharge are plain bytes that read 0 on a new instance.
		/// </summary>
		public byte? nDelete { get; set; }
		public DateTime? dMod { get; set; }
		public decimal fPackeinheit { get; set; }
		public byte? nVPE { get; set; }
		public decimal fVPEWert { get; set; }
		public string cVPEEinheit { get; set; }
		public string cLieferstatus { get; set; }
		public string cSuchbegriffe { get; set; }
		public string cTaric { get; set; }
		public string cHerkunftsland { get; set; }
		public int kSteuerklasse { get; set; }
		public DateTime? dErstelldatum { get; set; }
		public string cSeo { get; set; }
		public DateTime? dErscheinungsdatum { get; set; }
		public int? nSort { get; set; }
		public int? kVersandklasse { get; set; }
		public decimal fArtGewicht { get; set; }
		public string cHAN { get; set; }
		public string cSerie { get; set; }
		public string cISBN { get; set; }
		public string cUNNummer { get; set; }
		public string cGefahrnr { get; set; }
		public string cASIN { get; set; }
		public int kEigenschaftKombi { get; set; }
		/// <summary>
		/// kVaterArtikel and kStueckliste are non-nullable ints, unlike the nullable kHersteller
		/// and kLieferStatus further down, so they never come back null.
		/// </summary>
		public int kVaterArtikel { get; set; }
		public byte nIstVater { get; set; }
		public byte? nIstMindestbestand { get; set; }
		public decimal fAbnahmeintervall { get; set; }
		public int kStueckliste { get; set; }
		public string cUPC { get; set; }
		public int kWarengruppe { get; set; }
		public string cEPID { get; set; }
		public byte nMHD { get; set; }
		public byte nCharge { get; set; }
		public byte nNichtBestellbar { get; set; }
		public decimal fAmazonVK { get; set; }
		public byte? nPufferTyp { get; set; }
		public int nPuffer { get; set; }
		public byte nProzentualePreisStaffelAktiv { get; set; }
		public byte nSeriennummernVerfolgung { get; set; }
		public int? kHersteller { get; set; }
		public int? kLieferStatus { get; set; }
		public int? kMassEinheit { get; set; }
		public decimal fMassMenge { get; set; }
		public int? kGrundPreisEinheit { get; set; }
		public decimal fGrundpreisMenge { get; set; }
		/// <summary>
		/// fBreite, fHoehe and fLaenge are non-nullable decimals, like fGewicht and fArtGewicht,
		/// and each defaults to 0 on a new instance.
		/// </summary>
		public decimal fBreite { get; set; }
		public decimal fHoehe { get; set; }
		public decimal fLaenge { get; set; }
		public int? nLiefertageWennAusverkauft { get; set; }
		public int? kVPEEinheit { get; set; }
		public int? kVerkaufsEinheit { get; set; }
		/// <summary>
		/// dZulaufVerfuegbarAm and dNeuImSortiment are nullable like dMod and dErstelldatum, so
		/// null marks a date that is not set.
		/// </summary>
		public DateTime? dZulaufVerfuegbarAm { get; set; }
		public byte? nAutomatischeLiefertageberechnung { get; set; }
		public int? nBearbeitungszeit { get; set; }
		public DateTime? dNeuImSortiment { get; set; }
	#endregion

	#region Navigation Properties
	#endregion
	}
}

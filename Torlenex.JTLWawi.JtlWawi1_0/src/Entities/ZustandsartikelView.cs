namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
	using System;
	using Torlenex.JTLWawi.JtlWawi1_0.Ef;


	/// <summary>
	/// A flat set of auto-properties with no key attribute or navigation property declared here.
	/// Non-nullable value types such as VkNetto, ZustandId and IstVater cannot take a null from the
	/// source when rows are read.
	/// </summary>
	public class ZustandsartikelView : EfBaseEntity
	{
		/// <summary>
		/// AusgangsArtikel and ArtikelId are separate int columns, and nothing here ties one to the
		/// other.
		/// </summary>
		public int AusgangsArtikel { get; set; }
		public int ArtikelId { get; set; }
		public string ArtNr { get; set; }
		public decimal VkNetto { get; set; }
		public decimal Uvp { get; set; }
		public string Anmerkung { get; set; }
		public string Preisliste { get; set; }
		/// <summary>
		/// Aktiv and the other flag-like fields nearby are strings, while later ones such as Mhd
		/// and Charge are bytes, so each must be compared by its own type.
		/// </summary>
		public string Aktiv { get; set; }
		public decimal Lagerbestand { get; set; }
		public decimal Mindestbestellmaenge { get; set; }
		public string Barcode { get; set; }
		public string TopArtikel { get; set; }
		public string Inet { get; set; }
		public string DelInet { get; set; }
		public decimal Gewicht { get; set; }
		public string Neu { get; set; }
		public string LagerArtikel { get; set; }
		public string Teilbar { get; set; }
		public string LagerAktiv { get; set; }
		public string LagerKleinerNull { get; set; }
		/// <summary>
		/// Midestbestand is a decimal quantity and IstMindestbestand a nullable byte. They are
		/// separate columns with no link in code.
		/// </summary>
		public decimal Midestbestand { get; set; }
		public decimal EkNetto { get; set; }
		public decimal EbayPreis { get; set; }
		public string LagerVariation { get; set; }
		/// <summary>
		/// Delete and Mod are nullable, unlike most fields here, so callers must handle null.
		/// </summary>
		public byte? Delete { get; set; }
		public DateTime? Mod { get; set; }
		public decimal Packeinheit { get; set; }
		public byte? Vpe { get; set; }
		public decimal VpeWert { get; set; }
		public string Suchbegriffe { get; set; }
		public string Taric { get; set; }
		public string Herkunftsland { get; set; }
		public int SteuerklasseId { get; set; }
		public DateTime? Erstelldatum { get; set; }
		public DateTime? Erscheinungsdatum { get; set; }
		public int? Sort { get; set; }
		public int? VersandklasseId { get; set; }
		public decimal ArtGewicht { get; set; }
		public string Han { get; set; }
		public string Serie { get; set; }
		public string Isbn { get; set; }
		public string UnNummer { get; set; }
		public string Gefahrnr { get; set; }
		public string Asin { get; set; }
		public int EigenschaftKombiId { get; set; }
		public int VaterArtikelId { get; set; }
		/// <summary>
		/// IstVater is a non-nullable byte while VaterArtikelId is a plain int, so no null marks a
		/// missing parent.
		/// </summary>
		public byte IstVater { get; set; }
		public byte? IstMindestbestand { get; set; }
		public decimal Abnahmeintervall { get; set; }
		public int StuecklisteId { get; set; }
		public string Upc { get; set; }
		public int WarengruppeId { get; set; }
		public string Epid { get; set; }
		public byte Mhd { get; set; }
		public byte Charge { get; set; }
		public byte NichtBestellbar { get; set; }
		public decimal AmazonVk { get; set; }
		public byte? PufferTyp { get; set; }
		public int Puffer { get; set; }
		public byte ProzentualePreisStaffelAktiv { get; set; }
		public byte SeriennummernVerfolgung { get; set; }
		public int? HerstellerId { get; set; }
		public int? LieferStatusId { get; set; }
		public int? MassEinheitId { get; set; }
		public decimal MassMenge { get; set; }
		public int? GrundPreisEinheitId { get; set; }
		public decimal GrundpreisMenge { get; set; }
		public decimal Breite { get; set; }
		public decimal Hoehe { get; set; }
		public decimal Laenge { get; set; }
		public int? VpeEinheitId { get; set; }
		public int? LiefertageWennAusverkauft { get; set; }
		public int? VerkaufsEinheitId { get; set; }
		public DateTime? ZulaufVerfuegbarAm { get; set; }
		public byte? AutomatischeLiefertageberechnung { get; set; }
		public int? Bearbeitungszeit { get; set; }
		/// <summary>
		/// Despite the similar names, LetzterEk1 is a decimal and LetzterEk a nullable DateTime.
		/// </summary>
		public decimal LetzterEk1 { get; set; }
		public DateTime? LetzterEk { get; set; }
		public int? BenutzerLetzteAenderungId { get; set; }
		public decimal ZulaufVerfuegbarMenge { get; set; }
		public DateTime? NeuImSortiment { get; set; }
		public byte EbayAbgleich { get; set; }
		public int ZustandId { get; set; }
		public string AmazonFnsku { get; set; }
		public string Jfsku { get; set; }
		public byte SonderTyp { get; set; }
		/// <summary>
		/// Only a byte array by name. No attribute here marks it as a concurrency token.
		/// </summary>
		public byte[] Rowversion { get; set; }
		public byte NichtRabattfaehig { get; set; }
		public string LabelNamen { get; set; }
		/// <summary>
		/// Nullable, unlike the non-nullable bytes that follow it.
		/// </summary>
		public int? DefinitionId { get; set; }
		public byte IstTeilmengenArtikel { get; set; }
		public byte Seriennummernstatus { get; set; }
	}
}

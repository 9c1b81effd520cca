/*
 * Stores one log entry as plain properties, linked by ZahlungsabgleichLogsitzungId to a
 * ZahlungsabgleichLogsitzung reachable through a virtual navigation property.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
	using System;
	using Torlenex.JTLWawi.JtlWawi1_0.Ef;


	public class ZahlungsausgangLogeintrag : EfBaseEntity
	{
		public int ZahlungsausgangLogeintragId { get; set; }
		public int ZahlungsabgleichLogsitzungId { get; set; }
		public DateTime Zeitpunkt { get; set; }
		public byte Schweregrad { get; set; }
		public string Meldung { get; set; }
		public int ZahlungsabgleichModulId { get; set; }
		public string KontoIdentifikation { get; set; }
		/// <summary>
		/// KundeId and GutschriftId are non-nullable ints, so every entry carries a number for
		/// both.
		/// </summary>
		public int KundeId { get; set; }
		public int GutschriftId { get; set; }
		public decimal Betrag { get; set; }
		public string Verwendungszweck { get; set; }
		public DateTime Anlagedatum { get; set; }
		public int AnlagebenutzerId { get; set; }
		public DateTime Buchungsdatum { get; set; }
		public int BuchungsbenutzerId { get; set; }
		public byte[] Rowversion { get; set; }

		/// <summary>
		/// Its name matches ZahlungsabgleichLogsitzungId, which Entity Framework's naming
		/// convention pairs as the foreign key. Being virtual lets lazy-loading proxies override
		/// it.
		/// </summary>
		public virtual ZahlungsabgleichLogsitzung ZahlungsabgleichLogsitzung { get; set; }
	}
}

/*
 * Carries one row of booked amounts as plain properties, with no key attribute, navigation
 * property or row version declared here.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
	using System;
	using Torlenex.JTLWawi.JtlWawi1_0.Ef;


	public class Zahlungsabgleich_OffenerUmsatzView : EfBaseEntity
	{
		public int ZahlungsabgleichUmsatzId { get; set; }
		public int ZahlungsabgleichModulId { get; set; }
		public string KontoIdentifikation { get; set; }
		public string TransaktionId { get; set; }
		public DateTime Buchungsdatum { get; set; }
		/// <summary>
		/// Both amounts are non-nullable decimals, so a null in the source cannot be read into
		/// them.
		/// </summary>
		public decimal Betrag { get; set; }
		public decimal BetragOffen { get; set; }
		public string WaehrungIso { get; set; }
		public string Name { get; set; }
		public string Konto { get; set; }
		public string Kontozusatz { get; set; }
		public string Verwendungszweck { get; set; }
		public string InternerKommentar { get; set; }
		public DateTime Abgleichszeitpunkt { get; set; }
		public int BenutzerId { get; set; }
		public bool Sichtbar { get; set; }

		/// <summary>
		/// A plain int, with no enum type attached here.
		/// </summary>
		public int Buchungstyp { get; set; }
	}
}

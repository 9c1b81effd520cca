/*
 * Address row keyed by AdresseId with an optional KundeId, and with name, company, street, place,
 * region, phone, mail and fax strings, a Standard byte?, a Typ byte and Ustid.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
	public class DbeS_AdresseView : EfBaseEntity
	{
		public int AdresseId { get; set; }
		public int? KundeId { get; set; }
		public string Anrede { get; set; }
		public string Firma { get; set; }
		public string Land { get; set; }
		public string Nachname { get; set; }
		public string Ort { get; set; }
		public string Plz { get; set; }
		public string Strasse { get; set; }
		public string Tel { get; set; }
		public string Titel { get; set; }
		public string Vorname { get; set; }
		public string AdressZusatz { get; set; }
		public string Mobil { get; set; }
		public string Mail { get; set; }
		public string Fax { get; set; }
		public string Bundesland { get; set; }
		public string Zusatz { get; set; }
		/// <summary>
		/// Standard is byte? and Typ is byte, so only Standard may be null; both are stored as
		/// bytes, not bool or enum.
		/// </summary>
		public byte? Standard { get; set; }
		public byte Typ { get; set; }
		public string Ustid { get; set; }
	}
}

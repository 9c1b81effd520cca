/*
 * Maps an invoice address row for Entity Framework and exposes it as IRechnungsAdresse. Its
 * NotMapped members are aliases or interface views over the mapped columns and the Country and
 * Kunde navigation properties.
 */
using System.ComponentModel.DataAnnotations.Schema;
using DelegateDecompiler;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Modell.Main;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
	public class InvoiceAddress : EfBaseEntity, IRechnungsAdresse
	{
		/// <summary>
		/// Returns the Country navigation property, typed as ILand.
		/// </summary>
		[NotMapped]
		ILand IBaseAdresse.Country => Country;

		[NotMapped]
		[Computed]
		public string CountryName { get => Land; set => Land = value; }
		/// <summary>
		/// Same pattern over the Iso property.
		/// </summary>
		[NotMapped]
		[Computed]
		public string CountryIso { get => Iso; set => Iso = value; }
		[NotMapped]
		IKunde ICustomerBaseAdress.Kunde => Kunde;
		public int AdressId { get; set; }
		public int? KundeId { get; set; }
		public string Firma { get; set; }
		public string Anrede { get; set; }
		public string Titel { get; set; }
		public string Vorname { get; set; }
		public string Name { get; set; }
		public string Strasse { get; set; }
		public string Plz { get; set; }
		public string Ort { get; set; }
		public string Land { get; set; }
		public string Tel { get; set; }
		public string Zusatz { get; set; }
		public string AdressZusatz { get; set; }
		public string PostId { get; set; }
		public string Mobil { get; set; }
		public string Mail { get; set; }
		public string Fax { get; set; }
		public string Bundesland { get; set; }
		public string Iso { get; set; }
		public string KundenNr { get; set; }
		public string ZHaenden { get; set; }

		public InvoiceAddress()
		{
		}

		public virtual EfCountry Country { get; set; }

		public virtual Customer Kunde { get; set; }
		/// <summary>
		/// Alias for the mapped ZHaenden column, with writes passed through to it.
		/// </summary>
		[NotMapped]
		public string ZuHaenden { get => ZHaenden; set => ZHaenden = value; }

	}
}

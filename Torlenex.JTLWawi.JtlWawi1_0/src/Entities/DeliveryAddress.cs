/*
 * Represents a stored delivery address and exposes it through the ILieferadresse,
 * ICustomerBaseAdress and ICreateableEntity interfaces. The interface members Country and Kunde
 * are implemented explicitly and return the EF navigation properties. CountryName and CountryIso
 * only alias the mapped Land and Iso columns. CreateCustomerAddress turns the address into a new
 * Address for the same KundeId.
 */
using System.ComponentModel.DataAnnotations.Schema;
using DelegateDecompiler;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;


namespace Torlenex.JTLWawi.JtlWawi1_0.Entities {
	// Cognitive Complexity: 0
	public class DeliveryAddress : EfBaseEntity, ILieferadresse, ICustomerBaseAdress, ICreateableEntity {
	#region Properties
		public int AdressId { get; set; } // == PK!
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
	#endregion

	#region Non-review Properties
		[NotMapped]
        ILand IBaseAdresse.Country => Country;
		/// <summary>
		/// Lookup entity: EfCountry
		/// </summary>
		public virtual EfCountry Country { get; set; }
		/// <summary>
		/// NotMapped keeps this alias from becoming its own column, so reading or writing it goes
		/// straight to Land, just as CountryIso goes to Iso.
		/// </summary>
		[NotMapped]
        [Computed]
		public string CountryName { get => Land; set => Land = value; }
		[NotMapped]
        [Computed]
		public string CountryIso { get => Iso; set => Iso = value; }
		[NotMapped]
        IKunde ICustomerBaseAdress.Kunde => Kunde;
		/// <summary>
		/// Lookup entity: Customer
		/// </summary>
		public virtual Customer Kunde { get; set; }
	#endregion

	#region Navigation Properties
	#endregion

	/// <summary>
	/// Copies the contact fields one by one. AdressId and the Country and Kunde navigations are not
	/// copied, so the result starts without a key or loaded navigations.
	/// </summary>
	public IAdresse CreateCustomerAddress() => new Address(){KundeId = KundeId, Firma = Firma, Anrede = Anrede, AdressZusatz = AdressZusatz, Bundesland = Bundesland, Fax = Fax, Land = Land, Iso = Iso, Mail = Mail,
	         Mobil = Mobil, Name = Name, Ort = Ort, Plz = Plz, PostId = PostId, Strasse = Strasse, Tel = Tel, Titel = Titel, Zusatz = Zusatz, Vorname = Vorname};
	}
}

/*
 * Maps an address row that also serves as an ILieferadresse. Explicit interface members forward to
 * the EF navigation properties Country and Kunde, while CountryName and CountryIso are unmapped
 * aliases that read and write Land and Iso. CreateCustomerAddress copies the address fields into a
 * new Address.
 */
using DelegateDecompiler;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using Torlenex.JTLWawi.JtlWawi1_0.Wrapper.V100000;
using Torlenex.JTLWawi.JtlWawi1_10;
using Torlenex.JTLWawi.Modell;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities;

public partial class DeliveryAddress: EfBaseEntity, ILieferadresse
{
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

	[NotMapped]
	ILand IBaseAdresse.Country => Country;

	public virtual EfCountry Country { get; set; }

	/// <summary>
	/// Setting CountryName writes Land, so it changes the mapped column; the same holds for
	/// CountryIso and Iso below.
	/// </summary>
	[NotMapped,Computed]
	public string CountryName { get=> Land; set => Land=value; }

	[NotMapped, Computed]
	public string CountryIso { get => Iso; set => Iso = value; }

	[NotMapped]
	IKunde ICustomerBaseAdress.Kunde=>Kunde;

	public virtual Customer Kunde { get; set; }

	/// <summary>
	/// Builds a new Address from the current field values; AdressId and the Country and Kunde
	/// navigations are not copied.
	/// </summary>
	public IAdresse CreateCustomerAddress() => new Address
	{
		KundeId = KundeId,
		Firma = Firma,
		Anrede = Anrede,
		AdressZusatz = AdressZusatz,
		Bundesland = Bundesland,
		Fax = Fax,
		Land = Land,
		Iso = Iso,
		Mail = Mail,
		Mobil = Mobil,
		Name = Name,
		Ort = Ort,
		Plz = Plz,
		PostId = PostId,
		Strasse = Strasse,
		Tel = Tel,
		Titel = Titel,
		Zusatz = Zusatz,
		Vorname = Vorname
	};
}

using Torlenex.JTLWawi.Modell.ViewsOnly;

namespace Torlenex.JTLWawi.Modell.ReturnManagement.ViewsOnly
{
	/// <summary>
	/// ReturnsView Zwischentabelle DHL
	/// </summary>
	[SuppliedVersion("1.1.0.0")]
	public interface IReturnsViewPickupAddress : IReadOnlyEntity
	{
		/// <summary>
		/// Firmenname
		/// </summary>
		string Firma { get; }

		/// <summary>
		/// Anrede
		/// </summary>
		string Anrede { get; }

		/// <summary>
		/// Titel
		/// </summary>
		string Titel { get; }

		/// <summary>
		/// Vorname
		/// </summary>
		string Vorname { get; }

		/// <summary>
		/// Name
		/// </summary>
		string Name { get; }

		/// <summary>
		/// Strasse
		/// </summary>
		string Strasse { get; }

		/// <summary>
		/// Postleitzahl
		/// </summary>
		string PLZ { get; }

		/// <summary>
		/// Ort
		/// </summary>
		string Ort { get; }

		/// <summary>
		/// Land
		/// </summary>
		string Land { get; }

		/// <summary>
		/// Telefonnummer
		/// </summary>
		string Tel { get; }

		/// <summary>
		/// Zusatz
		/// </summary>
		string Zusatz { get; }

		/// <summary>
		/// Adresszusatz
		/// </summary>
		string AdressZusatz { get; }

		/// <summary>
		/// PostId
		/// </summary>
		string PostId { get; }

		/// <summary>
		/// MobilfunkNummer
		/// </summary>
		string Mobil { get; }

		/// <summary>
		/// EMailAdresse
		/// </summary>
		string Mail { get; }

		/// <summary>
		/// FaxNummer
		/// </summary>
		string Fax { get; }

		/// <summary>
		/// Bundesland
		/// </summary>
		string Bundesland { get; }

		/// <summary>
		/// ISO Code
		/// </summary>
		string Iso { get; }
	}
}

using System.Collections.Generic;
using System.Threading.Tasks;

namespace Torlenex.JTLWawi.Features
{
	/// <summary>
	/// Die Adresse eines WMS Lagers.
	/// </summary>
	public interface IWarehouseAdress
	{
		/// <summary>
		/// Each field of the address is a free string set by the caller.
		/// </summary>
		string CompanyName { get; set; }

		string Street { get; set; }

		string ZipCode { get; set; }

		string City { get; set; }

		string State { get; set; }

		string CountryCode { get; set; }
	}

	/// <summary>
	/// Der Ansprechpartner eines WMS Lagers.
	/// </summary>
	public interface IWarehouseContact
	{
		/// <summary>
		/// Contact data, all as free strings.
		/// </summary>
		string Salutation { get; set; }

		string Surname { get; set; }

		string GivenName { get; set; }

		string PhoneNumber { get; set; }

		string FaxNumber { get; set; }

		string MailAdress { get; set; }

		string Department { get; set; }
	}

	/// <summary>
	/// Ein WMS Lager.
	/// </summary>
	public interface IWarehouseManager
	{
		/// <summary>
		/// Eindeutiger Schlüssel für das Lager.
		/// </summary>
		string Key { get; set; }

		/// <summary>
		/// Display name; Key is what identifies the warehouse.
		/// </summary>
		string Name { get; set; }

		/// <summary>
		/// Free text description.
		/// </summary>
		string Description { get; set; }

		/// <summary>
		/// Read-only reference; change its properties rather than replacing it.
		/// </summary>
		IWarehouseContact Contact { get; }

		/// <summary>
		/// Read-only reference; change its properties rather than replacing it.
		/// </summary>
		IWarehouseAdress Adress { get; }

		/// <summary>
		/// Whether the warehouse is active.
		/// </summary>
		bool Active { get; set; }

		/// <summary>
		/// Plattform Id.
		/// </summary>
		int CompanyId { get; set; }

		/// <summary>
		/// Whether the warehouse is locked for availability.
		/// </summary>
		bool LockedForAvailiblity { get; set; }

		/// <summary>
		/// Gibt alle Einstellungen des Lagers zurück.
		/// </summary>
		/// <returns>Liste der Einstellungen</returns>
		Task<IReadOnlyCollection<IWarehouseConfigurationSetting>> GetWarehouseConfiguration();

		/// <summary>
		/// Setzt die Einstellungen des Lagers.
		/// </summary>
		/// <param name="settings">Liste an Einstellungen</param>
		void SetWarehouseConfiguration(IWarehouseConfigurationSetting[] settings);

		/// <summary>
		/// Speichert das Lager.
		/// </summary>
		/// <returns></returns>
		Task<int> SaveWarehouseAsync();
	}
}

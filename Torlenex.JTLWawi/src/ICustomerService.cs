using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Linq.Expressions;
using Torlenex.JTLWawi.Context;
using Torlenex.JTLWawi.Extensions;
using Torlenex.JTLWawi.Modell;

namespace Torlenex.JTLWawi
{
	/// <inheritdoc />
	public interface ICustomerService : IBaseService
	{
		/// <summary>
		/// Provides a list of active customers
		/// </summary>
		IEnumerable<IKunde> ActiveCustomers { get; }

		/// <summary>
		/// Provides a list of inactive customers
		/// </summary>
		IEnumerable<IKunde> InActiveCustomers { get; }

		/// <summary>
		/// Provides a list of customers
		/// </summary>
		IEnumerable<IKunde> Customers { get; }

		/// <summary>
		/// the list of all countries
		/// </summary>
		IEnumerable<ILand> Countries { get; }


		/// <summary>
		/// the list of all customer groups
		/// </summary>
		IEnumerable<IKundenGruppe> CustomerGroups { get; }



		/// <summary>
		/// the list of all customer categories
		/// </summary>
		IEnumerable<IKundenKategorie> CustomerCategories { get; }

		/// <summary>
		/// get an customer
		/// </summary>
		/// <param name="customerNumber">the customer number</param>
		/// <returns>The <see cref="IKunde"/> matching the customer number</returns>
		IKunde GetCustomerByCustomernumber(string customerNumber);

		/// <summary>
		/// Gets the kunde by identifier.
		/// </summary>
		/// <param name="id">The identifier.</param>
		/// <returns>The <see cref="IKunde"/> matching the identifier</returns>
		IKunde GetCustomerById(int id);

		/// <summary>
		/// get a list of customer with given name
		/// </summary>
		/// <param name="letters">the customer initial letters</param>
		/// <returns>The <see cref="IEnumerable{IKunde}"/> matching the name</returns>
		IEnumerable<IKunde> GetCustomersWithInitialLetter(params string[] letters);

		/// <summary>
		/// Gets the country by ISO code.
		/// </summary>
		/// <param name="isoCode">The iso code.</param>
		ILand GetCountryByIsoCode(string isoCode);

		/// <summary>
		/// Adds or updates the customer.
		/// </summary>
		/// <param name="customer">The customer.</param>
		int AddOrUpdateCustomer(IKunde customer, IFirma company = null);

		/// <summary>
		/// Adds or updates the customers in a bundled sql
		/// </summary>
		/// <param name="customer">The customers.</param>		
		int[] AddOrUpdateCustomers(IKunde[] customer);

		/// <summary>
		/// Adds or updates the customer group.
		/// </summary>
		/// <param name="customerGroup">The customer group.</param>
		void AddOrUpdateCustomerGroup(IKundenGruppe customerGroup);

		/// <summary>
		/// Adds or updates the customer category.
		/// </summary>
		/// <param name="customerCategory">The customer category.</param>
		void AddOrUpdateCustomerCategory(IKundenKategorie customerCategory);

		/// <summary>
		/// Gets the customer delivery address.
		/// </summary>
		/// <param name="customerNumber">The customer number.</param>
		IEnumerable<IAdresse> CustomerDeliveryAddress(string customerNumber);

		/// <summary>
		/// Gets the customer delivery address.
		/// </summary>
		/// <param name="customerId">The customer identifier.</param>
		IEnumerable<IAdresse> CustomerDeliveryAddress (int customerId);

		/// <summary>
		/// Searches for customers with a search pattern
		/// </summary>
		/// <param name="pattern">Search pattern</param>
		/// <param name="startsWith">searches beginning with the pattern or only for part of</param>
		IQueryable<IKunde> SearchCustomers(string pattern, bool startsWith = true);

		/// <summary>
		/// Gets the customer delivery address.
		/// </summary>
		/// <param name="customer">The customer.</param>
		IEnumerable<IAdresse> CustomerDeliveryAddress(IKunde customer);

		/// <summary>
		/// Adds or updates the customer address.
		/// </summary>
		/// <param name="address">The address.</param>
		int AddOrUpdateCustomerAddress(IAdresse address);

		/// <summary>
		/// Adds the or update customer attribute.
		/// </summary>
		/// <param name="customerId">The customer identifier.</param>
		/// <param name="attributeName">Name of the attribute.</param>
		/// <param name="attributeValue">The attribute value.</param>
		void AddOrUpdateCustomerAttribute(int customerId, string attributeName, string attributeValue);


		/// <summary>
		/// Gets the customer attributes.
		/// </summary>
		/// <param name="customerId">The customer identifier.</param>
		IEnumerable<KeyValuePair<string, string>> GetCustomerAttributes(int customerId);
	}


}

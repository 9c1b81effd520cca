using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;
using System.Threading;
using System.Threading.Tasks;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Modell.CustomerManagement;
using Torlenex.JTLWawi.Modell.V100000;
using Torlenex.JTLWawi.Repositories;
using Torlenex.JTLWawi.Repositories.CustomerManagement;
using Torlenex.JTLWawi.Services;

namespace Torlenex.JTLWawi.Features
{
    /// <summary>
    /// The improved services offering async methods an less complex
    /// Queries, when using The custom methods
    /// </summary>
    public interface ICustomerServiceV2 : ICustomerService, ISupportFeatures<IBaseService>
    {
        /// <summary>
        /// Repositories for customer-related tables, exposed next to the async helper methods so
        /// callers can query directly. This one holds addresses.
        /// </summary>
        IAddressRepository AddressRepository { get; }
        /// <summary>
        /// Contacts (Ansprechpartner) of customers.
        /// </summary>
        IAnsprechpartnerKundenRepository AnsprechpartnerRepository { get; }
        /// <summary>
        /// History entries of customers.
        /// </summary>
        ICustomerHistoryRepository CustomerHistoryRepository { get; }
        /// <summary>
        /// Notices stored on customers.
        /// </summary>
        ICustomerNoticeRepository CustomerNoticeRepository { get; }
        /// <summary>
        /// Customer own fields, the storage the attribute methods of this service read and write by
        /// attribute name.
        /// </summary>
        ICustomerOwnFieldRepository CustomerOwnFieldRepository { get; }

        /// <summary>
        /// Marked obsolete. Newer code should use the attribute methods of this service or
        /// CustomerOwnFieldRepository instead.
        /// </summary>
        [Obsolete("Ab der Version 1.4 nicht mehr unterstützt")]
        IKundenAttributeRepository KundenAttributeRepository { get; }
        /// <summary>
        /// Print texts of customers.
        /// </summary>
        IKundenDrucktextRepository KundenDrucktextRepository { get; }
        /// <summary>
        /// Language-specific print texts of customers.
        /// </summary>
        IKundenDrucktextSpracheRepository KundenDrucktextSpracheRepository { get; }
        /// <summary>
        /// Attributes of customer groups.
        /// </summary>
        IKundenGruppenAttributeRepository KundenGruppenAttributeRepository { get; }
        /// <summary>
        /// Language-specific data of customer groups.
        /// </summary>
        IKundenGruppenSpracheRepository KundenGruppenSpracheRepository { get; }
        /// <summary>
        /// Customer groups, as referenced by ICustomerBuilder.WithCustomerGroup.
        /// </summary>
        IKundenGruppeRepository KundenGruppeRepository { get; }
        /// <summary>
        /// Customer categories, as referenced by ICustomerBuilder.WithCustomerCategory.
        /// </summary>
        IKundenKategorieRepository KundenKategorieRepository { get; }
        /// <summary>
        /// The customers themselves.
        /// </summary>
        IKundeRepository KundeRepository { get; }

        /// <summary>
        /// Returns a customer collection (including result pagination and sorting) featuring
        /// the follwing selected customer attributes: Customer ID, Customer Group ID,
        /// Customer Category ID, Direct Debit Account ID, Appointment Count, Creadit Limit,
        /// Date Created, is Deleted (and Date) Flag, Customer Number, Det Number, 
        /// Direct Debit Account Holder Name, Direct Debit Account Holder Person,
        /// Direct Debit Mandate, Direct Debit Mandate Date, Direct Debit Status,
        /// Discount, Document Style, Is Inactive, Language ISO, VAT Number, VAT Requirement,
        /// Payment Method ID, Payment Notice, My Payon not limited, Connected Customer Number,
        /// Sales Person, Time for Payment. 
        /// 
        /// The customer modell cannot guarantee that each and
        /// every time these attributes are filled with values
        /// </summary>
        /// <param name="attributeName">The Attribute Name</param>
        /// <param name="customerFilter">filter to be applied to the customers (optional)</param>
        /// <param name="cancellationToken">cancellation to cancel the service executation</param>
        /// <returns></returns>
        Task<IEnumerable<ICustomerWithAttribute>> GetCustomerWithAttributeAsync(string attributeName, Expression<Func<IKunde100000, bool>> customerFilter = null, CancellationToken cancellationToken = default);

        /// <summary>
        /// Returns a paginated and sorted collection of customers
        /// which are not having a specific attribute or the attribute
        /// is containing a specific value.
        /// (for example only the first value of a multi value attribute)
        /// </summary>
        /// <param name="attributeName"></param>
        /// <param name="value"></param>
        /// <param name="customerFilter">filter to be applied to the customers (optional)</param>
        /// <param name="cancellationToken">cancellation to cancel the service executation</param>
        /// <typeparam name="T"></typeparam>
        /// <returns></returns>
        Task<IEnumerable<IKunde100000>> GetCustomerWithOutAttributeOrValueAsync<T>(string attributeName, T value = default, Expression<Func<IKunde100000, bool>> customerFilter = null,
            CancellationToken cancellationToken = default)
            where T : IConvertible;


        /// <summary>
        /// Gets a paginated and sorted list of customers
        /// which are having a specific attribute and optionally
        /// having a specific value
        /// </summary>
        /// <param name="attributeName"></param>
        /// <param name="value"></param>
        /// <param name="customerFilter">filter to be applied to the customers (optional)</param>
        /// <param name="cancellationToken">cancellation to cancel the service executation</param>
        /// <typeparam name="T"></typeparam>
        /// <returns></returns>
        Task<IEnumerable<IKunde100000>> GetCustomerWithAttributeAndValueAsync<T>(string attributeName, T value = default, Expression<Func<IKunde100000, bool>> customerFilter = null,
            CancellationToken cancellationToken = default)
            where T : IConvertible;


        /// <summary>
        /// Sets a attribute value for a specific customer
        /// </summary>
        /// <param name="customerId"></param>
        /// <param name="attributeName"></param>
        /// <param name="value"></param>
        /// <param name="cancellationToken">cancellation to cancel the service executation</param>
        /// <typeparam name="T"></typeparam>
        /// <returns></returns>
        Task SetAttributeValueAsync<T>(int customerId, string attributeName, T value, CancellationToken cancellationToken = default)
            where T : IConvertible;

        /// <summary>
        /// Gets a attribute value by attribute name for a specific customer
        /// </summary>
        /// <param name="customerId"></param>
        /// <param name="attributeName"></param>
        /// <param name="provider"></param>
        /// <param name="cancellationToken">cancellation to cancel the service executation</param>
        /// <typeparam name="T"></typeparam>
        /// <returns></returns>
        Task<T> GetAttributeValueAsync<T>(int customerId, string attributeName, IFormatProvider provider = null, CancellationToken cancellationToken = default)
            where T : IConvertible;

        /// <summary>
        /// Gets a value by attribute name for a specific customer
        /// and returns a update status and the value of the attribute
        /// </summary>
        /// <param name="customerId"></param>
        /// <param name="attributeName"></param>
        /// <param name="provider"></param>
        /// <param name="cancellationToken">cancellation to cancel the service executation</param>
        /// <typeparam name="T"></typeparam>
        /// <returns></returns>
        Task<TryGetResult<T>> TryGetAttributeValueAsync<T>(int customerId, string attributeName, IFormatProvider provider = null, CancellationToken cancellationToken = default)
            where T : IConvertible;

        /// <summary>
        /// Tries to set the attribute value on a customer by attributeName 
        /// and returns whether the action was successfull
        /// </summary>
        /// <param name="customerId"></param>
        /// <param name="attributeName"></param>
        /// <param name="value"></param>
        /// <param name="cancellationToken">cancellation to cancel the service executation</param>
        /// <typeparam name="T"></typeparam>
        /// <returns></returns>
        Task<bool> TrySetAttributeValueAsync<T>(int customerId, string attributeName, T value, CancellationToken cancellationToken = default)
            where T : IConvertible;

        /// <summary>
        /// removes a specific attribute value of a selected customer
        /// </summary>
        /// <param name="customerId"></param>
        /// <param name="attributeName"></param>
        /// <param name="cancellationToken">cancellation to cancel the service executation</param>
        /// <returns></returns>
        Task RemoveAttributeValueAsync(int customerId, string attributeName, CancellationToken cancellationToken = default);

        /// <summary>
        /// Returns a collection view for Customers
        /// </summary>
        /// <returns></returns>
        ICollectionView CreateCustomerCollectionView();

        /// <summary>
        /// Fetches all customers with the priovided number (includes all number fields,
        /// like phone, fax and mobile number)
        /// </summary>
        /// <param name="number"></param>
        /// <returns></returns>
        IQueryable<IKunde100000> FindCustomerWithNumber(string number);

        /// <summary>
        /// Fetches all customers with the priovided number (includes all number fields,
        /// like phone, fax and mobile number)
        /// </summary>
        /// <param name="phoneNumber"></param>
        /// <param name="customerSearchType"></param>
        /// <param name="cancellationToken">cancellation to cancel the service executation</param>
        /// <returns></returns>
        Task<IEnumerable<ICustomerSearchResult>> FindCustomerWithNumberAsync(string phoneNumber, NCustomerSearchType customerSearchType = NCustomerSearchType.Any, CancellationToken cancellationToken = default);

        /// <summary>
        /// Searches the customer database including firstname, surname, company name, customer number, street name and town
        /// </summary>
        /// <param name="searchPattern"></param>
        /// <returns></returns>
        IQueryable<IKunde100000> FindCustomer(string searchPattern);
        
        /// <summary>
        /// Adds or updates an existing customer
        /// </summary>
        /// <param name="customer"></param>
        /// <param name="cancellationToken">cancellation to cancel the service executation</param>
        /// <returns></returns>
        Task<int> AddOrUpdateCustomerAsync(IKunde100000 customer, CancellationToken cancellationToken = default);

        /// <summary>
        /// Returns all customer attributes as a Dictionary
        /// </summary>
        /// <param name="customerId"></param>
        /// <param name="cancellationToken">cancellation to cancel the service executation</param>
        /// <returns></returns>
        Task<IReadOnlyDictionary<string, object>> GetCustomerAttributesAsync(int customerId, CancellationToken cancellationToken = default);

        /// <summary>
        /// Returns a customer by the given CustomerNumber
        /// </summary>
        /// <param name="customerNumber"></param>
        /// <param name="cancellationToken">cancellation to cancel the service executation</param>
        /// <returns></returns>
        Task<IKunde> GetCustomerByCustomerNumberAsync(string customerNumber, CancellationToken cancellationToken = default);

        /// <summary>
        /// Returns a customer by the given Id
        /// </summary>
        /// <param name="customerId"></param>
        /// <param name="cancellationToken">cancellation to cancel the service executation</param>
        /// <returns></returns>
        Task<IKunde> GetCustomerByIdAsync(int customerId, CancellationToken cancellationToken = default);

        /// <summary>
        /// Gets the customers with the initial letter filter configured in the wawi
        /// </summary>
        /// <param name="letters"></param>
        /// <returns></returns>
        IQueryable<IKunde100000> GetCustomersWithInitialLetterQuery(params string[] letters);

    }
}

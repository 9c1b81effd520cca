/*
 * Supplies an abstract Entity Framework base for customer services that declares both
 * ICustomerService and ICustomerServiceV2 and gives every member a virtual default. Almost every
 * default throws NotImplementedException, so a derived service works only through the members it
 * overrides. SearchCustomers is the one default with logic, and it reads ActiveCustomers, which
 * must be overridden first. Repository properties take each repository from the base class's
 * GetLazyRepository. The TService constraint has a derived service name itself as the second type
 * argument, which ties it to EntityFrameworkBaseService over the same context type.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Entity;
using System.Linq;
using System.Linq.Expressions;
using System.Threading;
using System.Threading.Tasks;

using Torlenex.JTLWawi.Features;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Modell.CustomerManagement;
using Torlenex.JTLWawi.Modell.V100000;
using Torlenex.JTLWawi.Repositories.CustomerManagement;

namespace Torlenex.JTLWawi.BaseServices
{
    public abstract class EfBaseCustomerService<TContext, TService> : EntityFrameworkBaseService<TContext, TService>, ICustomerService, ICustomerServiceV2
        where TContext : DbContext
        where TService : EntityFrameworkBaseService<TContext, TService>
    {
        #region constructors

        /// <summary>
        /// Each of the four constructors only forwards to the matching base constructor, so the
        /// derived class picks how the context is obtained: an existing context, an open
        /// connection, a connection string, or all three together.
        /// </summary>
        protected EfBaseCustomerService(TContext oldctx)
            : base(oldctx)
        {
        }

        protected EfBaseCustomerService(IDbConnection databaseConnection)
            : base(databaseConnection)
        {
        }

        protected EfBaseCustomerService(string connString)
            : base(connString)
        {
        }

        protected EfBaseCustomerService(TContext context, IDbConnection databaseConnection,
            string connString)
            : base(context, databaseConnection, connString)
        {
        }

        #endregion

        /// <summary>
        /// The collection properties throw when read, not when enumerated, so even passing the
        /// property to a LINQ call fails unless a derived class overrides it.
        /// </summary>
        public virtual IEnumerable<IKunde> ActiveCustomers => throw new NotImplementedException();

        public virtual IEnumerable<IKunde> InActiveCustomers => throw new NotImplementedException();

        public virtual IEnumerable<IKunde> Customers => throw new NotImplementedException();

        public virtual IEnumerable<ILand> Countries => throw new NotImplementedException();

        public virtual IEnumerable<IKundenGruppe> CustomerGroups => throw new NotImplementedException();

        public virtual IEnumerable<IKundenKategorie> CustomerCategories => throw new NotImplementedException();

        /// <summary>
        /// company defaults to null, so callers that have no company can omit it.
        /// </summary>
        public virtual int AddOrUpdateCustomer(IKunde customer, IFirma company = null) =>
            throw new NotImplementedException();

        public virtual int AddOrUpdateCustomerAddress(IAdresse address) => throw new NotImplementedException();

        public virtual void AddOrUpdateCustomerAttribute(int customerId, string attributeName, string attributeValue) =>
            throw new NotImplementedException();

        public virtual void AddOrUpdateCustomerCategory(IKundenKategorie customerCategory) =>
            throw new NotImplementedException();

        public virtual void AddOrUpdateCustomerGroup(IKundenGruppe customerGroup) => throw new NotImplementedException();

        public virtual int[] AddOrUpdateCustomers(IKunde[] customer) => throw new NotImplementedException();

        /// <summary>
        /// Three overloads share this name, taking a string, an int or an IKunde, so a call with a
        /// bare null literal does not compile (string and IKunde are equally specific) and needs a
        /// cast.
        /// </summary>
        public virtual IEnumerable<IAdresse> CustomerDeliveryAddress(string customerNumber) =>
            throw new NotImplementedException();

        public virtual IEnumerable<IAdresse> CustomerDeliveryAddress(int customerId) => throw new NotImplementedException();

        /// <summary>
        /// Reads ActiveCustomers, so this throws NotImplementedException unless ActiveCustomers is
        /// overridden. If that sequence is already an IQueryable, AsQueryable returns it and the
        /// filter is composed onto that query. Otherwise the filter runs in memory with
        /// case-sensitive string.Contains. There, a null pattern throws, and a null Name or Vorname
        /// throws when that test is reached. The || short-circuits, so a customer whose
        /// Kundennummer already matches skips the name tests. Example: pattern "Mei" matches Name
        /// "Meier" but not "meier". Matching is substring only, and startsWith does not enter the
        /// filter. Nothing runs until the result is enumerated.
        /// </summary>
        public virtual IQueryable<IKunde> SearchCustomers(string pattern, bool startsWith = true) =>
            ActiveCustomers.AsQueryable().Where(x =>
                x.Kundennummer.Contains(pattern) || x.Name.Contains(pattern) || x.Vorname.Contains(pattern));

        public virtual IEnumerable<IAdresse> CustomerDeliveryAddress(IKunde customer) =>
            throw new NotImplementedException();

        public virtual ILand GetCountryByIsoCode(string isoCode) => throw new NotImplementedException();

        public virtual IEnumerable<KeyValuePair<string, string>> GetCustomerAttributes(int customerId) =>
            throw new NotImplementedException();

        public virtual IKunde GetCustomerByCustomernumber(string customerNumber) => throw new NotImplementedException();

        public virtual IKunde GetCustomerById(int id) => throw new NotImplementedException();

        public virtual IEnumerable<IKunde> GetCustomersWithInitialLetter(params string[] letters) =>
            throw new NotImplementedException();

        #region Repositories

        /// <summary>
        /// Each repository getter calls GetLazyRepository for its interface with the flag true and
        /// returns Value. Nothing here stores the result, so repeated reads go back through the
        /// base each time. The getters are virtual, so a derived service can supply a different
        /// repository.
        /// </summary>
        public virtual IAddressRepository AddressRepository => GetLazyRepository<IAddressRepository>(true).Value;

        public virtual IAnsprechpartnerKundenRepository AnsprechpartnerRepository =>
            GetLazyRepository<IAnsprechpartnerKundenRepository>(true).Value;

        public virtual ICustomerHistoryRepository CustomerHistoryRepository =>
            GetLazyRepository<ICustomerHistoryRepository>(true).Value;

        public virtual ICustomerNoticeRepository CustomerNoticeRepository =>
            GetLazyRepository<ICustomerNoticeRepository>(true).Value;

        public virtual ICustomerOwnFieldRepository CustomerOwnFieldRepository =>
            GetLazyRepository<ICustomerOwnFieldRepository>(true).Value;

        public virtual IKundenAttributeRepository KundenAttributeRepository =>
            GetLazyRepository<IKundenAttributeRepository>(true).Value;

        public virtual IKundenDrucktextRepository KundenDrucktextRepository =>
            GetLazyRepository<IKundenDrucktextRepository>(true).Value;

        public virtual IKundenDrucktextSpracheRepository KundenDrucktextSpracheRepository =>
            GetLazyRepository<IKundenDrucktextSpracheRepository>(true).Value;

        public virtual IKundenGruppenAttributeRepository KundenGruppenAttributeRepository =>
            GetLazyRepository<IKundenGruppenAttributeRepository>(true).Value;

        public virtual IKundenGruppenSpracheRepository KundenGruppenSpracheRepository =>
            GetLazyRepository<IKundenGruppenSpracheRepository>(true).Value;

        public virtual IKundenGruppeRepository KundenGruppeRepository =>
            GetLazyRepository<IKundenGruppeRepository>(true).Value;

        public virtual IKundenKategorieRepository KundenKategorieRepository =>
            GetLazyRepository<IKundenKategorieRepository>(true).Value;

        public virtual IKundeRepository KundeRepository => GetLazyRepository<IKundeRepository>(true).Value;

        #endregion

        #region V100000

        /// <summary>
        /// These methods are not async, so the default throws synchronously at the call instead of
        /// returning a faulted Task, and an await never sees it.
        /// </summary>
        public virtual Task<IEnumerable<ICustomerWithAttribute>> GetCustomerWithAttributeAsync(string attributeName,
            Expression<Func<IKunde100000, bool>> customerFilter = null, CancellationToken cancellationToken = default
        ) => throw new NotImplementedException();

        /// <summary>
        /// Generic attribute methods restrict T to IConvertible. The filter is an expression tree
        /// over IKunde100000, so an override can translate it into a query. A null filter is
        /// allowed by default.
        /// </summary>
        public virtual Task<IEnumerable<IKunde100000>> GetCustomerWithOutAttributeOrValueAsync<T>(string attributeName,
            T value = default, Expression<Func<IKunde100000, bool>> customerFilter = null,
            CancellationToken cancellationToken = default) where T : IConvertible =>
            throw new NotImplementedException();

        public virtual Task<IEnumerable<IKunde100000>> GetCustomerWithAttributeAndValueAsync<T>(string attributeName,
            T value = default, Expression<Func<IKunde100000, bool>> customerFilter = null,
            CancellationToken cancellationToken = default) where T : IConvertible =>
            throw new NotImplementedException();

        public virtual Task SetAttributeValueAsync<T>(int customerId, string attributeName, T value,
            CancellationToken cancellationToken = default) where T : IConvertible =>
            throw new NotImplementedException();

        public virtual Task<bool> TrySetAttributeValueAsync<T>(int customerId, string attributeName, T value,
            CancellationToken cancellationToken = default) where T : IConvertible =>
            throw new NotImplementedException();

        /// <summary>
        /// provider is optional and defaults to null.
        /// </summary>
        public virtual Task<T> GetAttributeValueAsync<T>(int customerId, string attributeName, IFormatProvider provider = null,
            CancellationToken cancellationToken = default) where T : IConvertible =>
            throw new NotImplementedException();

        public virtual Task<TryGetResult<T>> TryGetAttributeValueAsync<T>(int customerId, string attributeName,
            IFormatProvider provider = null, CancellationToken cancellationToken = default) where T : IConvertible =>
            throw new NotImplementedException();

        public virtual Task RemoveAttributeValueAsync(int customerId, string attributeName,
            CancellationToken cancellationToken = default) => throw new NotImplementedException();

        /// <summary>
        /// Unlike the IEnumerable members above, the Find and initial-letter members return
        /// IQueryable&lt;IKunde100000&gt;, so an override can return a query for the caller to
        /// extend before execution.
        /// </summary>
        public virtual ICollectionView CreateCustomerCollectionView() => throw new NotImplementedException();

        public virtual IQueryable<IKunde100000> FindCustomerWithNumber(string number) => throw new NotImplementedException();

        /// <summary>
        /// customerSearchType defaults to NCustomerSearchType.Any.
        /// </summary>
        public virtual Task<IEnumerable<ICustomerSearchResult>> FindCustomerWithNumberAsync(string phoneNumber,
            NCustomerSearchType customerSearchType = NCustomerSearchType.Any,
            CancellationToken cancellationToken = default) => throw new NotImplementedException();

        public virtual IQueryable<IKunde100000> FindCustomer(string searchPattern) => throw new NotImplementedException();

        public virtual Task<int> AddOrUpdateCustomerAsync(IKunde100000 customer,
            CancellationToken cancellationToken = default) => throw new NotImplementedException();

        public virtual Task<IReadOnlyDictionary<string, object>> GetCustomerAttributesAsync(int customerId,
            CancellationToken cancellationToken = default) => throw new NotImplementedException();

        public virtual Task<IKunde> GetCustomerByCustomerNumberAsync(string customerNumber,
            CancellationToken cancellationToken = default) => throw new NotImplementedException();

        public virtual Task<IKunde> GetCustomerByIdAsync(int customerId,
            CancellationToken cancellationToken = default) => throw new NotImplementedException();

        public virtual IQueryable<IKunde100000> GetCustomersWithInitialLetterQuery(params string[] letters) =>
            throw new NotImplementedException();

        #endregion
    }
}

/*
 * Base for a version's main service. Each constructor only passes its connection arguments on to
 * EntityFrameworkBaseService, and every data member is abstract, so the deriving class supplies
 * all reads and writes. The many overloads let callers name users, tenants, companies, groups and
 * rights either by entity or by id. The TService constraint ties the type parameter to a service
 * over the same context type.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Torlenex.JTLWawi.Modell;

namespace Torlenex.JTLWawi.BaseServices
{
    /// <summary>
    /// Base for the main service of one database version: users, tenants, rights, shops, platforms
    /// and number cycles. The version's service overrides each abstract member with its own tables.
    /// </summary>
    public abstract class EfBaseMainService<TContext, TService> : EntityFrameworkBaseService<TContext, TService>, IMainService, IMainServiceV2
        where TContext : DbContext
        where TService : EntityFrameworkBaseService<TContext, TService>
    {
        /// <summary>
        /// Starts from an existing context.
        /// </summary>
        protected EfBaseMainService(TContext oldctx)
            : base(oldctx)
        {
        }

        /// <summary>
        /// Starts from a database connection.
        /// </summary>
        protected EfBaseMainService(IDbConnection databaseConnection)
            : base(databaseConnection)
        {
        }

        /// <summary>
        /// Starts from a connection string.
        /// </summary>
        protected EfBaseMainService(string connString)
            : base(connString)
        {
        }

        /// <summary>
        /// Passes context, connection and connection string on together; how they combine is
        /// decided in the base class.
        /// </summary>
        protected EfBaseMainService(TContext context, IDbConnection databaseConnection, string connString)
            : base(context, databaseConnection, connString)
        {
        }

        /// <summary>
        /// Marketplace accounts are not read by this base; a version that holds them overrides these.
        /// </summary>
        public virtual IEnumerable<Modell.Ebay.IUser> EbayUsers => throw new NotImplementedException();

        /// <summary>
        /// Like EbayUsers, this throws NotImplementedException on this base.
        /// </summary>
        public virtual IEnumerable<Modell.Amazon.IAmazonUser> AmazonUsers => throw new NotImplementedException();

        public abstract IEnumerable<IPlattform> Platforms { get; }
        public abstract IEnumerable<ILand> Laender { get; }
        public abstract IEnumerable<IMandant> Tenants { get; }
        public abstract IEnumerable<IBenutzer> Benutzer { get; }
        public abstract IHintergrunddienst Hintergrunddienst { get; }
        public abstract IEnumerable<IRecht> Rechte { get; }
        public abstract IEnumerable<IFirma> Companys { get; }
        /// <summary>
        /// Right ids that the version supplies as plain ints.
        /// </summary>
        public abstract int QuareZoMainRechtId { get; }
        public abstract int QuareZoPluginSettingRechtId { get; }
        public abstract int QuareZoErweiterungenRechtId { get; }
        public abstract IEnumerable<IRechtBenutzerGruppe> UserGroupes { get; }
        public abstract IEnumerable<IShop> Shops { get; }
        public abstract void AddOrUpdateShop(IShop shop);
        /// <summary>
        /// Builds the user from separate fields; the overload below takes a whole IBenutzer, and
        /// both return the user.
        /// </summary>
        public abstract IBenutzer AddOrUpdateUser(string login, string name, string telefon, string email, string abteilung, string fax, string mobil);
        public abstract IBenutzer AddOrUpdateUser(IBenutzer user);
        /// <summary>
        /// The twelve overloads cover every mix of user (entity or id), tenant (entity or id) and
        /// company (entity, id or none).
        /// </summary>
        public abstract void AddUserToTenant(int userId, IMandant mandant);
        public abstract void AddUserToTenant(IBenutzer user, IMandant mandant, IFirma firma);
        public abstract void AddUserToTenant(IBenutzer user, IMandant mandant, int firmaId);
        public abstract void AddUserToTenant(IBenutzer user, IMandant mandant);
        public abstract void AddUserToTenant(IBenutzer user, int mandantId, IFirma firma);
        public abstract void AddUserToTenant(IBenutzer user, int mandantId, int firmaId);
        public abstract void AddUserToTenant(IBenutzer user, int mandantId);
        public abstract void AddUserToTenant(int userId, int mandantId, IFirma firma);
        public abstract void AddUserToTenant(int userId, int mandantId, int firmaId);
        public abstract void AddUserToTenant(int userId, int mandantId);
        public abstract void AddUserToTenant(int userId, IMandant mandant, IFirma firma);
        public abstract void AddUserToTenant(int userId, IMandant mandant, int firmaId);
        /// <summary>
        /// The four overloads cover user and group, each given as entity or id.
        /// </summary>
        public abstract void AddUserToUserGroup(IBenutzer user, int userGroupId);
        public abstract void AddUserToUserGroup(int userId, int userGroupId);
        public abstract void AddUserToUserGroup(int userId, IRechtBenutzerGruppe userGroup);
        public abstract void AddUserToUserGroup(IBenutzer user, IRechtBenutzerGruppe userGroup);
        /// <summary>
        /// Tenants are cleared by user id or entity; ClearUserGroups below follows the same
        /// pattern.
        /// </summary>
        public abstract void ClearTenants(int userId);
        public abstract void ClearTenants(IBenutzer user);
        public abstract void ClearUserGroups(int userId);
        public abstract void ClearUserGroups(IBenutzer user);
        /// <summary>
        /// Every list and default is optional and null when omitted, so only the name and root
        /// category id are required.
        /// </summary>
        public abstract IShop CreateShop(string name, int rootCategoryId, int[] languages = null, int? defaultLanguage = null, int[] currencies = null, int? defaultCurrency = null, int[] customerGroups = null, int? defaultCustomerGroup = null);
        /// <summary>
        /// Takes any number of scripts and reports the outcome as a bool.
        /// </summary>
        public abstract bool ExecuteScripts(params string[] scripts);
        /// <summary>
        /// Takes the Guid isalt and a password and returns a string.
        /// </summary>
        public abstract string GenerateEncyrptedPassword(Guid isalt, string password);
        public abstract IFirma GetFirmaById(int id);
        public abstract IEnumerable<IRechtBenutzerGruppe> GetGroups(IBenutzer user);
        public abstract IEnumerable<IRecht> GetRights(IBenutzer user);
        public abstract IEnumerable<IMandant> GetTenants(IBenutzer user);
        /// <summary>
        /// The four overloads accept the user and the right, each as entity or id.
        /// </summary>
        public abstract bool HasRight(IBenutzer benutzer, int recht);
        public abstract bool HasRight(IBenutzer benutzer, IRecht recht);
        public abstract bool HasRight(int benutzerId, IRecht recht);
        public abstract bool HasRight(int benutzerId, int rechtId);
        public abstract void InitializeRechte(IRecht recht);
        /// <summary>
        /// Returns an IBenutzer for the given logon name and password.
        /// </summary>
        public abstract IBenutzer Login(string logOnName, string password);
        /// <summary>
        /// The three refresh methods share one shape: shop id, an array of ids, and the id chosen
        /// as default.
        /// </summary>
        public abstract void RefreshShopCurrencies(int shopId, int[] currencies, int defaultCurrency);
        public abstract void RefreshShopCustomerGroups(int shopId, int[] customerGroups, int defaultCustomerGroup);
        public abstract void RefreshShopLanguages(int shopId, int[] languages, int defaultLanguage);
        /// <summary>
        /// Both trigger calls report their result as a bool.
        /// </summary>
        public abstract bool RemoveTrigger(QuareZoTrigger trigger);
        public abstract bool RenewTrigger(QuareZoTrigger trigger);
        /// <summary>
        /// Both SetPassword overloads return a string, while SetRawPassword below returns nothing.
        /// </summary>
        public abstract string SetPassword(IBenutzer user, string newPassword);
        public abstract string SetPassword(string userName, string newPassword);
        public abstract void SetRawPassword(string userName, string rawPassword);
        /// <summary>
        /// Number cycles are read as an IQueryable and changed one entity at a time.
        /// </summary>
        public abstract void AddOrUpdateNumberCicle(INumberCicle numberCicle);
        public abstract void RemoveNumberCicle(INumberCicle numberCicle);
        public abstract IQueryable<INumberCicle> NumberCicles { get; }
        /// <summary>
        /// The cancellation token defaults to none.
        /// </summary>
        public abstract Task EnsurePlattformAsync(IPlattform value, CancellationToken cancellationToken = default);
        /// <summary>
        /// name defaults to null and inet to false.
        /// </summary>
        public abstract Task ValidatePlatformExistsAsync(int identity, string ident, string name = null, bool inet = false, CancellationToken cancellationToken = default);
    }
}

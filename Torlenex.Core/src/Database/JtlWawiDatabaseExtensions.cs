using Catel;
using Catel.IoC;
using System;
using Torlenex.JTLWawi;
using Torlenex.JTLWawi.Exceptions;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Services;
using Torlenex.Core.Plugin;
using System.ServiceModel;
using System.Linq;
using Torlenex.WawiConnection.Services.Operations.Response;
using Torlenex.Core.Properties;
using WawiSettings = Torlenex.Core.Plugin.IWawiConnectorConfigurationService;
using SettingHelper = Torlenex.SettingHelper;

namespace Torlenex.Core.Database
{
    /// <summary>
    /// Definiert Erweiterungsmethoden für die JTL-Wawi-Datenbank.
    /// </summary>
    public static class JtlWawiDatabaseExtensions
    {
        /// <summary>
        /// Liefert eine Instanz eines mandantenabhängigen JTL-Wawi-Dienstes anhand der Mandanten-ID.
        /// </summary>
        /// <typeparam name="T">Typ des Dienstes.</typeparam>
        /// <param name="this">JTL-Wawi-Datenbank-Service mit mandantenunabhängigen Methoden.</param>
        /// <param name="tenantId">Mandanten-ID, die verwendet werden soll.</param>
        /// <returns>Instanz des Dienstes.</returns>
        public static T GetElementByTenant<T>(this IJtlWawiDatabaseService @this, int tenantId)
            where T : IBaseService
        {
            Argument.IsNotNull(() => @this);

            // The settings service comes from the resolver tied to this database service, not from
            // a global container.
            var databaseSettingsService = @this.GetDependencyResolver().Resolve<SettingHelper.IDatabaseSettingsService>();

            // The tenant lookup uses the settings' base connection string. The service itself is
            // then built on the tenant's own database (tenant.DB).
            var tenant = @this.GetTenant(databaseSettingsService.ConnectionString, tenantId);

            // An unknown id ends in TenantNotFoundException, not in a null service.
            if (tenant == null)
            {
                throw new TenantNotFoundException();
            }

            return @this.GetElement<T>(databaseSettingsService.GetTenantBasedConnectionString(tenant.DB));
        }

        /// <summary>
        /// Only the output matching the runtime type of tenantIdentifier is filled. The others stay
        /// null or 0, so the caller can tell which kind of identifier it got.
        /// </summary>
        public static void FetchTenantsComponents(this object tenantIdentifier, out IMandant tenantEntity, out int tenantId, out string tenantDbOrConnectionString)
        {
            tenantEntity = tenantIdentifier as IMandant;            
            tenantId = 0;

            // The "as" cast gives null for any non-string, including an IMandant or a boxed int.
            tenantDbOrConnectionString = tenantIdentifier as string;
            // A boxed int passes this check. Other numeric types such as long or short do not, and
            // leave tenantId at 0.
            if (tenantIdentifier is int)
                tenantId = (int)tenantIdentifier;
        }

        public static TService GetElementByTenant<TService>(this IJtlWawiDatabaseService databaseService, object tenantIdentifier)
             where TService : IBaseService
        {
            if (databaseService is null)
                throw new ArgumentNullException(nameof(databaseService));            

            tenantIdentifier.FetchTenantsComponents(out IMandant tenantEntity, out int tenantId, out string tenantDbOrConnectionString);

            // All three outputs empty means the identifier was null, an unsupported type, an empty
            // string or the id 0. These are rejected before any lookup.
            if (tenantEntity is null && tenantId == 0 && string.IsNullOrEmpty(tenantDbOrConnectionString))
                throw new ArgumentException("Keine Gültige Mandanten Information übertragen");

            // The id route is the default, and the branches below replace it only when tenantId is
            // 0. A nonzero int always resolves by id.
            Func<IJtlWawiDatabaseService, TService> operation = (x) => x.GetElementByTenant<TService>(tenantId);

            // An IMandant outranks a string because both can never be set at once; the entity is
            // used directly without a tenant lookup.
            if (tenantId == 0 && tenantEntity is not null)
                operation = (x) => x.GetElementByTenant<TService>(tenantEntity);
            else if (tenantId == 0 && !string.IsNullOrEmpty(tenantDbOrConnectionString) && 
                (tenantDbOrConnectionString.StartsWith("mandant_", StringComparison.InvariantCultureIgnoreCase) ||
                tenantDbOrConnectionString.Equals("eazybusiness", StringComparison.InvariantCultureIgnoreCase))) 
            {
                operation = (x) => x.GetElementByTenant<TService>(tenantDbOrConnectionString);
            }
            else if (tenantId == 0 && !string.IsNullOrEmpty(tenantDbOrConnectionString) &&
                tenantDbOrConnectionString.Contains(";")) 
            {
                operation = (x) => x.GetElement<TService>(tenantDbOrConnectionString);
            }

            // The delegate is chosen first and run once here, so only the selected route touches
            // the database.
            return operation.Invoke(databaseService);
        }

        /// <summary>
        /// Gibt an, ob ein Dienst durch die Datenbank unterstützt wird.
        /// </summary>
        /// <typeparam name="T">Typ des Dienstes.</typeparam>
        /// <param name="this">Datenbank-Service mit mandantenunabhängigen Methoden.</param>
        /// <param name="tenantId">Mandanten-ID, die verwendet werden soll.</param>
        /// <returns>Gibt <see langword="true"/>, wenn der Dienst durch die Datenbank unterstützt wird, andernfalls <see langword="false"/>.</returns>
        public static bool SupportsServiceForTenant<T>(this IJtlWawiDatabaseService @this, int tenantId)
            where T : IBaseService
        {
            if (@this == null)
            {
                throw new ArgumentNullException("this");
            }

            // Any exception while building the service, including TenantNotFoundException or a
            // failed connection, is reported as false. Success means only that an instance could
            // be created; that instance is not returned.
            try
            {
                GetElementByTenant<T>(@this, tenantId);
                return true;
            }
            catch (Exception)
            {
            }

            return false;
        }

        /// <summary>
        /// Liefert eine Instanz eines mandantenabhängigen JTL-Wawi-Dienstes anhand des Mandanten.
        /// </summary>
        /// <typeparam name="T">Typ des Dienstes.</typeparam>
        /// <param name="this">JTL-Wawi-Datenbank-Service mit mandantenunabhängigen Methoden.</param>
        /// <param name="tenant">Mandant, der verwendet werden soll.</param>
        /// <returns>Instanz des Dienstes.</returns>
        public static T GetElementByTenant<T>(this IJtlWawiDatabaseService @this, IMandant tenant) where T : IBaseService
        {
            Argument.IsNotNull(() => @this);
            Argument.IsNotNull(() => tenant);

            // No tenant lookup is needed here because the IMandant already carries its database
            // name in DB.
            var databaseSettingsService = @this.GetDependencyResolver().Resolve<SettingHelper.IDatabaseSettingsService>();

            return @this.GetElement<T>(databaseSettingsService.GetTenantBasedConnectionString(tenant.DB));
        }

        /// <summary>
        /// Gibt an, ob ein Dienst durch die Datenbank unterstützt wird.
        /// </summary>
        /// <typeparam name="T">Typ des Dienstes.</typeparam>
        /// <param name="this">Datenbank-Service mit mandantenunabhängigen Methoden.</param>
        /// <param name="tenant">Mandant, der verwendet werden soll.</param>
        /// <returns>Gibt <see langword="true"/>, wenn der Dienst durch die Datenbank unterstützt wird, andernfalls <see langword="false"/>.</returns>
        public static bool SupportsServiceForTenant<T>(this IJtlWawiDatabaseService @this, IMandant tenant)
            where T : IBaseService
        {
            if (@this is null)
            {
                throw new ArgumentNullException("this");
            }

            if (tenant is null)
            {
                throw new ArgumentNullException("tenant");
            }

            try
            {
                GetElementByTenant<T>(@this, tenant);
                return true;
            }
            catch (Exception)
            {
            }

            return false;
        }

        /// <summary>
        /// Liefert eine Instanz eines mandantenabhängigen JTL-Wawi-Dienstes anhand des auf JTL-Wawi eingeloggten Mandaten.
        /// </summary>
        /// <typeparam name="T">Typ des Dienstes.</typeparam>
        /// <param name="this">JTL-Wawi-Datenbank-Service mit mandantenunabhängigen Methoden.</param>
        /// <returns>Instanz des Dienstes.</returns>
        public static T GetElementByLogtinTenant<T>(this IJtlWawiDatabaseService @this)
            where T : IBaseService
        {
            Argument.IsNotNull(() => @this);

            var loginManager = @this.GetDependencyResolver().Resolve<ILoginManager>();

            // Without a logged-in tenant this throws ApplicationException. The Supports... methods
            // turn that into false.
            if (loginManager.LogtinTenant is null)
            {
                throw new ApplicationException("No User Logtin");
            }

            // The tenant is read once into a local, so the value checked above is the one passed
            // on.
            var tennant = loginManager.LogtinTenant;

            return @this.GetElementByTenant<T>(tennant);
        }

        /// <summary>
        /// Liefert eine Instanz des JTL-Wawi-Startdienstes (Dateneintrag) anhand der eingeloggten Firma.
        /// </summary>
        /// <param name="this">JTL-Wawi-Datenbank-Service mit mandantenunabhängigen Methoden.</param>
        /// <param name="remoteAddress">Endpunkt an den das Objekt verbunden werden soll.</param>
        /// <returns>Instanz des Dienstes.</returns>
        public static IWawiStartService GetPossibleStartServiceLogtinTenant(this IJtlWawiDatabaseService @this, EndpointAddress remoteAddress)
        {
            Argument.IsNotNull(() => @this);

            var loginManager = @this.GetDependencyResolver().Resolve<ILoginManager>();

            if (loginManager.LogtinTenant is null)
            {
                throw new ApplicationException("No User Logtin");
            }

            var tennant = loginManager.LogtinTenant;

            return @this.GetPossibleStartService(tennant, remoteAddress);
        }

        /// <summary>
        /// Liefert eine Instanz des JTL-Wawi-Startdienstes (Dateneintrag) anhand einer Firma aus der JTL-Datenbank.
        /// </summary>
        /// <param name="this">JTL-Wawi-Datenbank-Service mit mandantenunabhängigen Methoden.</param>
        /// <param name="tenant">Firma die eingebunden werden soll.</param>
        /// <param name="remoteAddress">Endpunkt an den das Objekt verbunden werden soll.</param>
        /// <returns>Instanz des Dienstes.</returns>
        public static IWawiStartService GetPossibleStartService(this IJtlWawiDatabaseService @this, IMandant tenant, EndpointAddress remoteAddress)
        {
            Argument.IsNotNull(() => @this);
            Argument.IsNotNull(() => tenant);

            var databaseSettingsService = @this.GetDependencyResolver().Resolve<SettingHelper.IDatabaseSettingsService>();

            return @this.GetPossibleStartService(databaseSettingsService.GetTenantBasedConnectionString(tenant.DB), remoteAddress);
        }

        /// <summary>
        /// Liefert eine Instanz des JTL-Wawi-Startdienstes (Dateneintrag) anhand der eingeloggten Firma.
        /// </summary>
        /// <param name="this">JTL-Wawi-Datenbank-Service mit mandantenunabhängigen Methoden.</param>
        /// <param name="remoteAddress">Endpunkt an den das Objekt verbunden werden soll.</param>
        /// <returns>Instanz des Dienstes.</returns>
        public static IWawiStartService GetPossibleStartServiceLogtinTenant(this IJtlWawiDatabaseService @this, string remoteAddress)
        {
            Argument.IsNotNull(() => @this);

            var loginManager = @this.GetDependencyResolver().Resolve<ILoginManager>();

            if (loginManager.LogtinTenant is null)
            {
                throw new ApplicationException("No User Logtin");
            }

            var tennant = loginManager.LogtinTenant;

            return @this.GetPossibleStartService(tennant, remoteAddress);
        }

        /// <summary>
        /// Liefert eine Instanz des JTL-Wawi-Startdienstes (Dateneintrag) anhand einer Firma aus der JTL-Datenbank.
        /// </summary>
        /// <param name="this">JTL-Wawi-Datenbank-Service mit mandantenunabhängigen Methoden.</param>
        /// <param name="tenant">Firma die eingebunden werden soll.</param>
        /// <param name="remoteAddress">Endpunkt an den das Objekt verbunden werden soll.</param>
        /// <returns>Instanz des Dienstes.</returns>
        public static IWawiStartService GetPossibleStartService(this IJtlWawiDatabaseService @this, IMandant tenant, string remoteAddress)
        {
            Argument.IsNotNull(() => @this);
            Argument.IsNotNull(() => tenant);

            var databaseSettingsService = @this.GetDependencyResolver().Resolve<SettingHelper.IDatabaseSettingsService>();

            return @this.GetPossibleStartService(databaseSettingsService.GetTenantBasedConnectionString(tenant.DB), remoteAddress);
        }

        /// <summary>
        /// Liefert eine Instanz des JTL-Wawi-Startdienstes (Dateneintrag) anhand der eingeloggten Firma.
        /// </summary>
        /// <param name="this">JTL-Wawi-Datenbank-Service mit mandantenunabhängigen Methoden.</param>        
        /// <returns>Instanz des Dienstes.</returns>
        public static IWawiStartService GetPossibleStartServiceLogtinTenant(this IJtlWawiDatabaseService @this)
        {
            Argument.IsNotNull(() => @this);

            var loginManager = @this.GetDependencyResolver().Resolve<ILoginManager>();

            if (loginManager.LogtinTenant is null)
            {
                throw new ApplicationException("No User Logtin");
            }

            var tennant = loginManager.LogtinTenant;

            // The endpoint comes from the connector configuration, so callers of this overload
            // cannot choose the remote address.
            WawiSettings settingsService = @this.GetDependencyResolver().Resolve<IWawiConnectorConfigurationService>();

            return @this.GetPossibleStartService(tennant, settingsService.EndpointAdress);
        }

        /// <summary>
        /// Liefert eine Instanz des JTL-Wawi-Startdienstes (Dateneintrag) anhand einer Firma aus der JTL-Datenbank.
        /// </summary>
        /// <param name="this">JTL-Wawi-Datenbank-Service mit mandantenunabhängigen Methoden.</param>
        /// <param name="tenant">Firma die eingebunden werden soll.</param>        
        /// <returns>Instanz des Dienstes.</returns>
        public static IWawiStartService GetPossibleStartService(this IJtlWawiDatabaseService @this, IMandant tenant)
        {
            Argument.IsNotNull(() => @this);
            Argument.IsNotNull(() => tenant);

            WawiSettings settingsService = @this.GetDependencyResolver().Resolve<IWawiConnectorConfigurationService>();

            return @this.GetPossibleStartService(tenant, settingsService.EndpointAdress);
        }

        /// <summary>
        /// Liefert eine Instanz des JTL-Wawi-Connectdienstes (Dateiausgabe) anhand der eingeloggten Firma.
        /// </summary>
        /// <param name="this">JTL-Wawi-Datenbank-Service mit mandantenunabhängigen Methoden.</param>        
        /// <returns>Instanz des Dienstes.</returns>
        public static IWawiConnectService GetPossibleConnectServiceLogtinTenant(this IJtlWawiDatabaseService @this)
        {
            if (@this == null)
            {
                throw new ArgumentNullException("this");
            }

            // This overload only adds the configured endpoint. The logged-in-tenant check happens
            // in the string overload it calls.
            var configuration = @this.GetDependencyResolver().Resolve<IWawiConnectorConfigurationService>();            

            return GetPossibleConnectServiceLogtinTenant(@this, configuration.EndpointAdress);
        }

        /// <summary>
        /// This resolves the tenant the same way as GetElementByTenant(object): first the id, then
        /// the IMandant, then a database name ("mandant_" or "eazybusiness"), then a string
        /// containing ";". As in GetElementByTenant, a database name is passed through
        /// GetTenantBasedConnectionString, while a connection string is used directly.
        /// </summary>
        public static IWawiConnectService GetPossibleConnectService(this IJtlWawiDatabaseService databaseService, object tenantIdentifier)
        {
            if (databaseService is null)
                throw new ArgumentNullException(nameof(databaseService));

            tenantIdentifier.FetchTenantsComponents(out IMandant tenantEntity, out int tenantId, out string tenantDbOrConnectionString);

            if (tenantEntity is null && tenantId == 0 && string.IsNullOrEmpty(tenantDbOrConnectionString))
                throw new ArgumentException("Keine Gültige Mandanten Information übertragen");

            Func<IJtlWawiDatabaseService, IWawiConnectService> operation = (x) =>
                                                                       GetPossibleConnectService(x, tenantId);

            if (tenantId == 0 && tenantEntity is not null)
                operation = (x) => GetPossibleConnectService(x, tenantEntity);
            else if (tenantId == 0 && !string.IsNullOrEmpty(tenantDbOrConnectionString) &&
                (tenantDbOrConnectionString.StartsWith("mandant_", StringComparison.InvariantCultureIgnoreCase) ||
                tenantDbOrConnectionString.Equals("eazybusiness", StringComparison.InvariantCultureIgnoreCase)))
            {
                operation = (x) => GetPossibleConnectService(x, tenantDbOrConnectionString);
            }
            else if (tenantId == 0 && !string.IsNullOrEmpty(tenantDbOrConnectionString) &&
                tenantDbOrConnectionString.Contains(";"))
            {
                operation = (x) => x.GetPossibleConnectorService(tenantDbOrConnectionString,
                    x.GetDependencyResolver().Resolve<IWawiConnectorConfigurationService>().EndpointAdress);
            }

            return operation.Invoke(databaseService);
        }

        /// <summary>
        /// Liefert eine Instanz des JTL-Wawi-Connectdienstes (Dateiausgabe) anhand einer Firma in JTL Wawi.
        /// </summary>
        /// <param name="this">JTL-Wawi-Datenbank-Service mit mandantenunabhängigen Methoden.</param>
        /// <param name="tenant">Mandant, der verwendet werden soll.</param>   
        /// <returns>Instanz des Dienstes.</returns>
        public static IWawiConnectService GetPossibleConnectService(this IJtlWawiDatabaseService @this, IMandant tenant)
        {
            if (@this == null)
            {
                throw new ArgumentNullException("this");
            }

            if (tenant == null)
            {
                throw new ArgumentNullException("tenant");
            }

            var configuration = @this.GetDependencyResolver().Resolve<IWawiConnectorConfigurationService>();

            return GetPossibleConnectService(@this, tenant, configuration.EndpointAdress);
        }

        /// <summary>
        /// Liefert eine Instanz des JTL-Wawi-Connectdienstes (Dateiausgabe) anhand einer MandantenId in JTL Wawi.
        /// </summary>
        /// <param name="this">JTL-Wawi-Datenbank-Service mit mandantenunabhängigen Methoden.</param>
        /// <param name="tenantId">MandantId, der verwendet werden soll.</param>   
        /// <returns>Instanz des Dienstes.</returns>
        public static IWawiConnectService GetPossibleConnectService(this IJtlWawiDatabaseService @this, int tenantId)
        {
            if (@this == null)
            {
                throw new ArgumentNullException("this");
            }

            // Ids of 0 or less are rejected before any database access. The object overload
            // therefore never passes 0 here unless no other route applied.
            if (tenantId <= 0)
            {
                throw new ArgumentOutOfRangeException("tenantId");
            }

            var configuration = @this.GetDependencyResolver().Resolve<IWawiConnectorConfigurationService>();

            return GetPossibleConnectService(@this, tenantId, configuration.EndpointAdress);
        }

        /// <summary>
        /// Liefert eine Instanz des JTL-Wawi-Connectdienstes (Dateiausgabe) anhand einer Mandanten in JTL Wawi.
        /// </summary>
        /// <param name="this">JTL-Wawi-Datenbank-Service mit mandantenunabhängigen Methoden.</param>
        /// <param name="tenantDatabase">TenantDatabase, die Verbindung aus dem Connection String der Application Config (Mandant_X).</param>   
        /// <returns>Instanz des Dienstes.</returns>
        public static IWawiConnectService GetPossibleConnectService(this IJtlWawiDatabaseService @this, string tenantDatabase)
        {
            if (@this == null)
            {
                throw new ArgumentNullException("this");
            }

            if (tenantDatabase == null)
            {
                throw new ArgumentNullException("tenantDatabase");
            }

            var configuration = @this.GetDependencyResolver().Resolve<IWawiConnectorConfigurationService>();

            return GetPossibleConnectService(@this, tenantDatabase, configuration.EndpointAdress);
        }

        /// <summary>
        /// Liefert eine Instanz des JTL-Wawi-Connectdienstes (Dateiausgabe) anhand der eingeloggten Firma.
        /// </summary>
        /// <param name="this">JTL-Wawi-Datenbank-Service mit mandantenunabhängigen Methoden.</param>
        /// <param name="remoteAdress">Endpunkt an den das Objekt verbunden werden soll.</param>        
        /// <returns>Instanz des Dienstes.</returns>
        public static IWawiConnectService GetPossibleConnectServiceLogtinTenant(this IJtlWawiDatabaseService @this, string remoteAdress)
        {
            if (@this == null)
            {
                throw new ArgumentNullException("this");
            }

            if (remoteAdress == null)
            {
                throw new ArgumentNullException("remoteAdress");
            }

            var loginManager = @this.GetDependencyResolver().Resolve<ILoginManager>();

            if (loginManager.LogtinTenant is null)
            {
                throw new ApplicationException("No User Logtin");
            }

            var tennant = loginManager.LogtinTenant;

            return @this.GetPossibleConnectService(tennant, remoteAdress);
        }

        /// <summary>
        /// Liefert eine Instanz des JTL-Wawi-Connectdienstes (Dateiausgabe) anhand einer Firma in JTL Wawi.
        /// </summary>
        /// <param name="this">JTL-Wawi-Datenbank-Service mit mandantenunabhängigen Methoden.</param>
        /// <param name="tenant">Mandant, der verwendet werden soll.</param>
        /// <param name="remoteAdress">Endpunkt an den das Objekt verbunden werden soll.</param>        
        /// <returns>Instanz des Dienstes.</returns>
        public static IWawiConnectService GetPossibleConnectService(this IJtlWawiDatabaseService @this, IMandant tenant, string remoteAdress)
        {
            if (@this == null)
            {
                throw new ArgumentNullException("this");
            }

            if (tenant == null)
            {
                throw new ArgumentNullException("tenant");
            }

            if (remoteAdress == null)
            {
                throw new ArgumentNullException("remoteAdress");
            }

            // Only the database name is passed on; the string overload builds the tenant
            // connection string from it.
            return @this.GetPossibleConnectService(tenant.DB, remoteAdress);
        }

        /// <summary>
        /// Liefert eine Instanz des JTL-Wawi-Connectdienstes (Dateiausgabe) anhand einer MandantenId in JTL Wawi.
        /// </summary>
        /// <param name="this">JTL-Wawi-Datenbank-Service mit mandantenunabhängigen Methoden.</param>
        /// <param name="tenantId">TenantId, die dem Mandant aus der JTL SQL Datenbank entspricht.</param>
        /// <param name="remoteAdress">Endpunkt an den das Objekt verbunden werden soll.</param>
        /// <returns>Instanz des Dienstes.</returns>
        public static IWawiConnectService GetPossibleConnectService(this IJtlWawiDatabaseService @this, int tenantId, string remoteAdress)
        {
            if (@this == null)
            {
                throw new ArgumentNullException("this");
            }

            if (remoteAdress == null)
            {
                throw new ArgumentNullException("remoteAdress");
            }

            // The range check comes after the null checks, so a null address is reported before a
            // bad id.
            if (tenantId <= 0)
            {
                throw new ArgumentOutOfRangeException("tenantId");
            }

            // The tenant list is read from the default "eazybusiness" database. The main service
            // is disposed when the block exits, after the connect service has been created from
            // the loaded tenant.
            using (var MainService = @this.GetElementByDefaultTenant<IMainService>())
            {
                // SingleOrDefault throws if more than one tenant shares the id, and returns null
                // if none does.
                var tenant = MainService.Tenants.AsQueryable().SingleOrDefault(x => x.MandantID == tenantId);

                if (tenant == null)
                {
                    throw new ApplicationException("No Tenant Found");
                }

                return @this.GetPossibleConnectService(tenant, remoteAdress);
            }
        }

        /// <summary>
        /// Liefert eine Instanz des JTL-Wawi-Connectdienstes (Dateiausgabe) anhand einer MandantenId in JTL Wawi.
        /// </summary>
        /// <param name="this">JTL-Wawi-Datenbank-Service mit mandantenunabhängigen Methoden.</param>
        /// <param name="tenantDatabase">TenantDatabase, die Verbindung aus dem Connection String der Application Config (Mandant_X).</param>  
        /// <param name="remoteAdress">Endpunkt an den das Objekt verbunden werden soll.</param>
        /// <returns>Instanz des Dienstes.</returns>
        public static IWawiConnectService GetPossibleConnectService(this IJtlWawiDatabaseService @this, string tenantDatabase, string remoteAdress)
        {
            if (@this == null)
            {
                throw new ArgumentNullException("this");
            }

            if (tenantDatabase == null)
            {
                throw new ArgumentNullException("tenantDatabase");
            }

            if (remoteAdress == null)
            {
                throw new ArgumentNullException("remoteAdress");
            }

            var databaseSettingsService = @this.GetDependencyResolver().Resolve<SettingHelper.IDatabaseSettingsService>();
            
            // tenantDatabase is treated as a database name, not as a full connection string, and
            // is expanded by the settings service.
            return @this.GetPossibleConnectorService(databaseSettingsService.GetTenantBasedConnectionString(tenantDatabase), remoteAdress);
        }

        /// <summary>
        /// Liefert eine Instanz des JTL-Wawi-Startdienstes (Datenbankeintrag) anhand der eingeloggten Firma.
        /// </summary>
        /// <param name="this">JTL-Wawi-Datenbank-Service mit mandantenunabhängigen Methoden.</param>        
        /// <param name="installation">Die Wawi Instalation interpretiert für JTL Wawi Verbindungsherstellung.</param>
        /// <returns>Instanz des Dienstes.</returns>
        public static IWawiStartService GetPossibleStartServiceLogtinTenant(this IJtlWawiDatabaseService @this, WawiInstallation installation)
        {
            Argument.IsNotNull(() => @this);

            var loginManager = @this.GetDependencyResolver().Resolve<ILoginManager>();

            if (loginManager.LogtinTenant is null)
                throw new ApplicationException("No User Logtin");


            // The logged-in tenant is passed straight on. The installation argument is not
            // null-checked here.
            return GetPossibleStartService(@this, loginManager.LogtinTenant, installation);
        }

        /// <summary>
        /// Liefert eine Instanz des JTL-Wawi-Startdienstes (Datenbankeintrag) anhand einer Firma aus der JTL-Datenbank.
        /// </summary>
        /// <param name="this">JTL-Wawi-Datenbank-Service mit mandantenunabhängigen Methoden.</param>
        /// <param name="tenant">Firma die eingebunden werden soll.</param>
        /// <param name="installation">Die Wawi Instalation interpretiert für JTL Wawi Verbindungsherstellung.</param>
        /// <returns>Instanz des Dienstes.</returns>
        public static IWawiStartService GetPossibleStartService(this IJtlWawiDatabaseService @this, IMandant tenant, WawiInstallation installation)
        {
            Argument.IsNotNull(() => @this);
            Argument.IsNotNull(() => tenant);

            SettingHelper.IDatabaseSettingsService databaseSettingsService = @this.GetDependencyResolver().Resolve<SettingHelper.IDatabaseSettingsService>();

            return @this.GetPossibleStartService(databaseSettingsService.GetTenantBasedConnectionString(tenant.DB), installation);
        }

        /// <summary>
        /// Gibt an, ob ein Dienst durch die aktuell eingeloggtem Datenbank unterstützt wird.
        /// </summary>
        /// <typeparam name="T">Typ des Dienstes.</typeparam>
        /// <param name="this">Datenbank-Service mit mandantenunabhängigen Methoden.</param>
        /// <returns>Gibt <see langword="true"/>, wenn der Dienst durch die Datenbank unterstützt wird, andernfalls <see langword="false"/>.</returns>
        public static bool SupportsServiceForLogtinTenant<T>(this IJtlWawiDatabaseService @this)
            where T : IBaseService
        {
            if (@this == null)
            {
                throw new ArgumentNullException("this");
            }

            try
            {
                GetElementByLogtinTenant<T>(@this);
                return true;
            }
            catch (Exception)
            {
            }

            return false;
        }

        /// <summary>
        /// Liefert eine Instanz eines mandantenabhängigen JTL-Wawi-Dienstes anhand des Mandantennamens.
        /// </summary>
        /// <typeparam name="T">Typ des Dienstes.</typeparam>
        /// <param name="this">JTL-Wawi-Datenbank-Service mit mandantenunabhängigen Methoden.</param>
        /// <param name="catalog">Datenbankname des Mandanten, der verwendet werden soll.</param>
        /// <returns>Instanz des Dienstes.</returns>
        public static T GetElementByTenant<T>(this IJtlWawiDatabaseService @this, string catalog)
            where T : IBaseService
        {
            Argument.IsNotNull(() => @this);
            // Catalog must be non-empty and not only whitespace. SupportsServiceForTenant(string)
            // checks only for null or empty before calling this, so a whitespace catalog there
            // gives false instead of an exception.
            Argument.IsNotNullOrWhitespace(() => catalog);

            var databaseSettingsService = @this.GetDependencyResolver().Resolve<SettingHelper.IDatabaseSettingsService>();

            return @this.GetElement<T>(databaseSettingsService.GetTenantBasedConnectionString(catalog));
        }

        /// <summary>
        /// Gibt an, ob ein Dienst durch die Datenbank unterstützt wird.
        /// </summary>
        /// <typeparam name="T">Typ des Dienstes.</typeparam>
        /// <param name="this">Datenbank-Service mit mandantenunabhängigen Methoden.</param>
        /// <param name="catalog">Datenbankname des Mandanten, der verwendet werden soll.</param>
        /// <returns>Gibt <see langword="true"/>, wenn der Dienst durch die Datenbank unterstützt wird, andernfalls <see langword="false"/>.</returns>
        public static bool SupportsServiceForTenant<T>(this IJtlWawiDatabaseService @this, string catalog)
            where T : IBaseService
        {
            if (@this == null)
            {
                throw new ArgumentNullException("this");
            }

            // Invalid arguments throw here, outside the try block, so they are not swallowed into
            // false.
            if (string.IsNullOrEmpty(catalog))
            {
                throw new ArgumentException(Resources.JtlWawiDatabaseExtensions_ExistElementForTenant_Argument_is_null_or_empty, "catalog");
            }

            try
            {
                GetElementByTenant<T>(@this, catalog);
                return true;
            }
            catch (Exception)
            {
            }

            return false;
        }

        /// <summary>
        /// Liefert eine Instanz eines mandantenunabhängigen JTL-Wawi-Dienstes anhand des Standartmandanten.
        /// </summary>
        /// <typeparam name="T">Typ des Dienstes.</typeparam>
        /// <param name="this">JTL-Wawi-Datenbank-Service mit mandantenunabhängigen Methoden.</param>
        /// <returns>Instanz des Dienstes.</returns>
        public static T GetElementByDefaultTenant<T>(this IJtlWawiDatabaseService @this)
            where T : IBaseService
        {
            Argument.IsNotNull(() => @this);

            var databaseSettingsService = @this.GetDependencyResolver().Resolve<SettingHelper.IDatabaseSettingsService>();

            // "eazybusiness" is the database name used for tenant-independent data, such as the
            // tenant list read in GetPossibleConnectService(int, string).
            var catalog = databaseSettingsService.GetTenantBasedConnectionString("eazybusiness");

            return @this.GetElement<T>(catalog);
        }

        /// <summary>
        /// Gibt an, ob ein Dienst durch die Datenbank unterstützt wird.
        /// </summary>
        /// <typeparam name="T">Typ des Dienstes.</typeparam>
        /// <param name="this">Datenbank-Service mit mandantenunabhängigen Methoden.</param>
        /// <returns>Gibt <see langword="true"/>, wenn der Dienst durch die Datenbank unterstützt wird, andernfalls <see langword="false"/>.</returns>
        public static bool SupportsServiceForDefaultTenant<T>(this IJtlWawiDatabaseService @this)
            where T : IBaseService
        {
            if (@this == null)
            {
                throw new ArgumentNullException("this");
            }

            try
            {
                GetElementByDefaultTenant<T>(@this);
                return true;
            }
            catch (Exception)
            {
            }

            return false;
        }

        /// <summary>
        /// Liefert den Mandanten anhand der Mandanten-ID.
        /// </summary>
        /// <param name="this">JTL-Wawi-Datenbank-Service mit mandantenunabhängigen Methoden.</param>
        /// <param name="tenantId">Mandanten-ID, die verwendet werden soll.</param>
        /// <returns>Der gefundene Mandant.</returns>
        public static IMandant GetTenant(this IJtlWawiDatabaseService @this, int tenantId)
        {
            Argument.IsNotNull(() => @this);

            var databaseSettingsService = @this.GetDependencyResolver().Resolve<SettingHelper.IDatabaseSettingsService>();

            // Unlike GetElementByTenant(int), this lookup uses the connection string for the
            // "eazybusiness" database, not the settings' base ConnectionString.
            var connectionString = databaseSettingsService.GetTenantBasedConnectionString("eazybusiness");

            return @this.GetTenant(connectionString, tenantId);
        }
    }
}

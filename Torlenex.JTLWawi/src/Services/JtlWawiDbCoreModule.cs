/*
 * Registers this library's services in a Catel service locator: provider configuration, profile
 * service, a context factory that replaces any earlier one, the database service, and one login
 * manager shared by three interfaces.
 */
using System;
using Catel;
using Catel.IoC;
using Catel.Data;
using Catel.Logging;
using Catel.Services;
using System.ComponentModel.Design;
using Common.Logging;
using Torlenex.JTLWawi.Services;
using Torlenex.SettingHelper;

namespace Torlenex.JTLWawi.Services
{
    public static class JTLWawiDbCoreModule
    {
        /// <summary>Initializes the specified <see cref="IServiceLocator" /> with the types that are required for this library.
        /// </summary>
        public static void UseJTLWawiDb(this IServiceLocator serviceLocator)
        {
            Argument.IsNotNull(() => serviceLocator);

            serviceLocator.RegisterType<IDbProviderConfiguration, DbProviderConfigurationImpl>();

            serviceLocator.RegisterType<IJtlProfileService, JtlProfileService>();

            // Any existing IContextFactory registration is removed first so that
            // QuareZoContextFactory takes its place.
            if (serviceLocator.IsTypeRegistered<IContextFactory>())
            {
                serviceLocator.RemoveType<IContextFactory>();
            }
            serviceLocator.RegisterType<IContextFactory, QuareZoContextFactory>();

            try
            {
                serviceLocator.RegisterType<IJtlWawiDatabaseService, JtlWawiDatabaseService>();
            }
            catch (Exception)
            {
            }

            try
            {
                // The single LoginManager instance is also registered as ILoginTenantManager and
                // IUserTenantLogtinService; exceptions here and in the registration above are
                // caught, and setup continues.
                var login =
                    serviceLocator.RegisterTypeAndInstantiate<ILoginManager, LoginManager>() as
                    LoginManager;
                serviceLocator.RegisterInstance<ILoginTenantManager>(login);
                serviceLocator.RegisterInstance<IUserTenantLogtinService>(login);
            }
            catch (Exception)
            {
            }
        }
    }
}

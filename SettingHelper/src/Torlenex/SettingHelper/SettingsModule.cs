using System;
using Catel;
using Catel.IoC;
using Catel.Logging;
using System.Runtime.CompilerServices;

namespace Torlenex.SettingHelper
{    /// <summary>
     /// ServiceLocator module initializer.
     /// </summary>
    internal class SettingsModule : IServiceLocatorInitializer
    {
        /// <summary>
        /// Initializes the specified service locator.
        /// </summary>
        /// <param name="serviceLocator">The service locator.</param>
        /// <exception cref="System.ArgumentNullException">The <paramref name="serviceLocator"/> is <c>null</c>.</exception>
        public void Initialize(IServiceLocator serviceLocator)
        {
            // Throws when the locator is null, before anything is registered.
            Argument.IsNotNull(() => serviceLocator);

            // Singleton plus IfNotYetRegistered: a registration made earlier by a host is kept,
            // and all resolvers share one instance and thus one file cache.
            serviceLocator.RegisterTypeIfNotYetRegistered<IDatabaseSettingsService,DatabaseSettingsService>(registrationType:RegistrationType.Singleton);
        }
    }
}

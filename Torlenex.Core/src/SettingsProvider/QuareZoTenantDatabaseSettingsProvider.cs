using System;
using System.Collections.Specialized;
using System.Security.Permissions;
using Catel.IoC;
using Torlenex.SettingHelper;

namespace Torlenex.Core.SettingsProvider
{
    /// <summary>
    ///     The settings database storage provider for QuareZo5.
    ///     This Provider supports settings for one single Tenant only.
    /// </summary>
    [PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust")]
    public class QuareZoTenantDatabaseSettingsProvider : QuareZoDatabaseSettingsProvider
    {
        /// <summary>
        /// Returns the logged-in tenant id as text, or null when no login service is registered or
        /// it has no tenant id. The base provider uses this value to scope the stored settings to
        /// one tenant.
        /// </summary>
        protected override string GetTenant()
        {
            // Resolving the service can throw, for example after the container has been torn down.
            // Any exception is treated as "no tenant" so that settings access does not fail.
            try
            {
                return this.GetDependencyResolver().TryResolve<IUserTenantLogtinService>()?.LogtinTenantId?.ToString();
            }
            catch (Exception)
            {
                //  wird vermutlich nach dem letzten Programmstart von Updater aufgerufen
                return null;
            }
        }

        /// <summary>
        /// <para>
        /// Initializes the provider.
        /// </para>
        /// </summary>
        /// <param name="name">The friendly name of the provider.</param>
        /// <param name="config">
        /// A collection of the name/value pairs representing the provider-specific
        /// attributes specified in the configuration for this provider.
        /// </param>
        /// <exception cref="T:System.ArgumentNullException">
        /// The name of the provider is null.
        /// </exception>
        /// <exception cref="T:System.InvalidOperationException">
        /// An attempt is made to call
        /// <see cref="Initialize(string,NameValueCollection)"/> on a provider after
        /// the provider has already been initialized.
        /// </exception>
        /// <exception cref="T:System.ArgumentException">
        /// The name of the provider has a length of zero.
        /// </exception>
        public override void Initialize(string name, NameValueCollection config)
        {
            //Use the Tenant-specific name for this provider, if no name is set in the configuration file.
            if (string.IsNullOrEmpty(name))
            {
                // The fallback name is the class name, so the provider still gets a non-empty name
                // and the base class does not reject it with an ArgumentException.
                name = nameof(QuareZoTenantDatabaseSettingsProvider);
            }
            base.Initialize(name, config);
        }
    }
}

/*
 * Declares the Catel service that exposes the fields of the selected database profile and the
 * connection string derived from them. It also declares the calls that list, fetch, add, remove
 * and save profiles and test the connection.
 */
using System.Collections.Generic;
using Catel.Services;

namespace Torlenex.SettingHelper
{
    /// <summary>
    /// Keeps the named database profiles, the selected one (<see cref="LastProfile"/>) and whether
    /// its connection was validated.
    /// </summary>
    public interface IDatabaseSettingsService : IService
    {
        ISettingsProfile LastProfile { get; set; }

        string ProfileName { get; }

        string Server { get; set; }

        string Instance { get; set; }

        int? Port { get; set; }

        string DataSource { get; set; }

        string User { get; set; }

        string Password { get; set; }

        bool PassIsCrypted { get; }

        string Catalog { get; set; }

        bool ServiceMode { get; set; }

        bool DisableAutoValidation { get; set; }

        string ConnectionString { get; }

        bool IsValidated { get; }

        string ApplicationName { get; set; }

        IEnumerable<string> AvailableProfileNames { get; }

        void AddOrUpdateProfile(ISettingsProfile profileModel);

        IEnumerable<ISettingsProfile> GetCurrentUserProfiles();

        ISettingsProfile GetProfile(string name);

        /// <summary>
        /// Without an argument, a fixed default catalog name is used as the tenant.
        /// </summary>
        string GetTenantBasedConnectionString(string tenant = "eazybusiness");

        bool RemoveProfile(ISettingsProfile registryProfileModel);

        void Save();

        /// <summary>
        /// The result is a bool, and errorMessage carries the accompanying message.
        /// </summary>
        bool ValidateConnection(out string errorMessage);
    }
}

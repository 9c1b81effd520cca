namespace Torlenex.SettingHelper
{
    /// <summary>
    /// One named database connection profile (server, instance, port, catalog, user and the
    /// stored, encrypted password).
    /// </summary>
    public interface ISettingsProfile
    {
        string ProfileName { get; set; }

        string Server { get; set; }

        string Instance { get; set; }

        int? Port { get; set; }

        /// <summary>
        /// Server, instance and port in SQL Server notation: <c>server\instance,port</c>.
        /// </summary>
        string DataSource { get; set; }

        string User { get; set; }

        /// <summary>
        /// The plain password; it is stored encrypted.
        /// </summary>
        string DecryptedPassword { get; set; }

        bool PassIsCrypted { get; }

        string Catalog { get; set; }

        /// <summary>
        /// The connection string for <see cref="Catalog"/>.
        /// </summary>
        string ConnectionString { get; }

        /// <summary>
        /// The connection string for the given database (tenant) on this profile's server.
        /// </summary>
        string GetConnectionString(string tenant);
    }
}

/*
 * Builds LoggingDbContext instances. The connection string comes from an IDatabaseSettingsService
 * when one is supplied; otherwise a fixed local SQL Server connection string is used. Implementing
 * IDbContextFactory lets Entity Framework design-time tools such as migrations create the context
 * through the parameterless constructor.
 */
using System;
using System.Data.Entity.Infrastructure;
using System.Data.SqlClient;
using Torlenex.SettingHelper;

namespace Torlenex.QuareZo.Logging.Storage
{
    public class LoggingDbContextFactory : ILoggingDbContextFactory, IDbContextFactory<LoggingDbContext>
    {
        private readonly IDatabaseSettingsService _databaseSettingsProvider;

        /// <summary>
        ///      Initializes a new instance of <see cref="LoggingDbContextFactory"/>
        /// </summary>
        public LoggingDbContextFactory()
        {
            // With no settings service, Create always falls back to the built-in connection
            // string.
            _databaseSettingsProvider = null;
        }

        /// <summary>
        /// Initializes the database settings provider
        /// </summary>
        /// <param name="databaseSettingsProvider">Database settings provider</param>
        /// <exception cref="ArgumentNullException"></exception>
        public LoggingDbContextFactory(IDatabaseSettingsService databaseSettingsProvider)
        {
            // The injected constructor rejects null, so a null here can only come from the
            // parameterless constructor.
            if (databaseSettingsProvider == null)
            {
                throw new ArgumentNullException("databaseSettingsProvider");
            }

            _databaseSettingsProvider = databaseSettingsProvider;
        }

        /// <summary>
        /// creates new database context
        /// </summary>
        /// <returns>new database context</returns>
        public LoggingDbContext Create()
        {
            // Each call returns a new context, and the caller owns it and must dispose it.
            if (_databaseSettingsProvider != null)
            {
                return new LoggingDbContext(_databaseSettingsProvider.ConnectionString);
            }
            else
            {

                // SqlConnectionStringBuilder parses the fixed string, so an invalid keyword would
                // throw here rather than when the connection opens.
                return new LoggingDbContext(new SqlConnectionStringBuilder("Server=.;Persist Security Info=true;Initial Catalog=QuareZo;User=sa;Password=<password>").ConnectionString);
            }
        }
    }
}

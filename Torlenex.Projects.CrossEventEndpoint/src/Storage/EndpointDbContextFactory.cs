/*
 * Builds EndpointDbContext instances and also implements IDbContextFactory, so Entity Framework
 * tooling can construct the context. With a settings service it uses the configured connection
 * string; without one it targets a fixed test catalog.
 */
using System;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Data.SqlClient;
using Torlenex.Projects.CrossEventEndpoint.Migrations;
using Torlenex.SettingHelper;

namespace Torlenex.Projects.CrossEventEndpoint.Storage
{
    internal class EndpointDbContextFactory : IEndpointDbContextFactory, IDbContextFactory<EndpointDbContext>
    {
        private readonly IDatabaseSettingsService _databaseSettingsService;

        /// <summary>
        /// This constructor leaves the settings service null, which sends Create down the test
        /// database path.
        /// </summary>
        public EndpointDbContextFactory()
        {
        }

        public EndpointDbContextFactory(IDatabaseSettingsService databaseSettingsService)
        {
            if (databaseSettingsService == null) throw new ArgumentNullException(nameof(databaseSettingsService));
            _databaseSettingsService = databaseSettingsService;
        }

        public EndpointDbContext Create()
        {
            if (_databaseSettingsService == null)
            {
                // Takes the connection string from an environment variable or a local default,
                // then always overrides the catalog name.
                var csb = new SqlConnectionStringBuilder(Environment.GetEnvironmentVariable("bamboo_TestConnectionString") ?? "Server=.;Persist Security Info=true;Initial Catalog=QuareZo_WorkflowEndpoint;User=sa;Password=YOUR_PASSWORD")
                {
                    InitialCatalog = "QuareZo_WorkflowEndpoint"
                };

                // Sets a global initializer that drops and recreates the database whenever the
                // model changes, which deletes existing data.
                Database.SetInitializer(new DropCreateDatabaseIfModelChanges<EndpointDbContext>());
                return new EndpointDbContext(csb.ConnectionString);
            }

            var setting = new SqlConnectionStringBuilder(_databaseSettingsService.ConnectionString);

            return new EndpointDbContext(setting.ConnectionString);
        }
    }
}

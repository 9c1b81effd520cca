/*
 * Design-time factory that the Entity Framework Core tools call to build a SqlScriptDbContext, for
 * example when creating migrations. With a settings service, it uses the configured connection
 * string. Without one, as when the tools use the parameterless constructor, it reads an
 * environment variable or falls back to a built-in local connection string.
 */
using System;
using System.Data.SqlClient;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Design;
using Torlenex.SettingHelper;


namespace Torlenex.QuareZo.SqlScriptAssetLoader.Storage
{
    public class SqlScriptDbContextFactory : IDesignTimeDbContextFactory<SqlScriptDbContext>
    {
        private readonly IDatabaseSettingsService _databaseSettingsService;

        public SqlScriptDbContextFactory()
        {
        }

        public SqlScriptDbContextFactory(IDatabaseSettingsService databaseSettingsService)
        {
            if (databaseSettingsService == null)
            {
                // Rejecting null here means a null field in CreateDbContext can only come from the
                // parameterless constructor.
                throw new ArgumentNullException(nameof(databaseSettingsService));
            }

            _databaseSettingsService = databaseSettingsService;
        }

        public SqlScriptDbContext CreateDbContext(string[] args)
        {
            var builder = new DbContextOptionsBuilder<SqlScriptDbContext>();

            SqlConnectionStringBuilder connectionStringBuilder;
            if (_databaseSettingsService == null)
            {
                connectionStringBuilder = new SqlConnectionStringBuilder(
                    Environment.GetEnvironmentVariable("bamboo_TestConnectionString")
                    ?? "Server=.;Persist Security Info=true;Initial Catalog=QuareZo_SqlInitContext;User=sa;Password=<password>");

                // On this path, the catalog is overwritten whatever the source string named, so
                // design-time commands always target this database name.
                connectionStringBuilder.InitialCatalog = "QuareZo_JobLogContext";
            }
            else
            {
                connectionStringBuilder = new SqlConnectionStringBuilder(_databaseSettingsService.ConnectionString);
            }
            builder.UseSqlServer(connectionStringBuilder.ConnectionString, serverOptions => { });

            return new SqlScriptDbContext(builder.Options);
        }
    }
}

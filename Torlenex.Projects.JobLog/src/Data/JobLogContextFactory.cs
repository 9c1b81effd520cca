/*
 * Builds JobLogContext instances along two paths. Without a settings service it connects through
 * an environment-supplied or built-in string, forces a fixed catalog and installs a
 * drop-and-recreate initializer; with one it uses the service's connection string and may swap the
 * catalog from user settings.
 */
using System;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Data.SqlClient;

using Torlenex.Projects.JobLog.Properties;
using Torlenex.SettingHelper;

namespace Torlenex.Projects.JobLog.Data
{
	public class JobLogContextFactory : IDbContextFactory<JobLogContext>, IJobLogContextFactory
	{
		private readonly IDatabaseSettingsService _databaseSettingsService;

		/// <summary>
		/// Leaves the settings service null, which selects the fixed-catalog branch in Create.
		/// </summary>
		public JobLogContextFactory()
		{
		}

		public JobLogContextFactory(IDatabaseSettingsService databaseSettingsService)
		{
			if (databaseSettingsService == null)
			{
				throw new ArgumentNullException(nameof(databaseSettingsService));
			}

			_databaseSettingsService = databaseSettingsService;
		}

		public JobLogContext Create()
		{
			if (_databaseSettingsService == null)
			{
				var builder = new SqlConnectionStringBuilder(Environment.GetEnvironmentVariable("bamboo_TestConnectionString") ?? @"Server=.;Persist Security Info=true;Initial Catalog=QuareZo_JobLogContext;User=sa;Password=<password>")
				{
					InitialCatalog = "QuareZo_JobLogContext",
				};

				// Registered globally for the context type, so later contexts drop and recreate
				// the database when the model changes.
				Database.SetInitializer(new DropCreateDatabaseIfModelChanges<JobLogContext>());
				return new JobLogContext(builder.ConnectionString);
			}
			else
			{
				var builder = new SqlConnectionStringBuilder(_databaseSettingsService.ConnectionString);

				// Reload so a catalog choice saved since the last call takes effect.
				Properties.Settings.Default.Reload();
				if (Properties.Settings.Default.UseCustomDatabase && !string.IsNullOrWhiteSpace(Properties.Settings.Default.DatabaseName))
				{
					builder.InitialCatalog = Properties.Settings.Default.DatabaseName;
				}

				return new JobLogContext(builder.ConnectionString);
			}
		}
	}
}

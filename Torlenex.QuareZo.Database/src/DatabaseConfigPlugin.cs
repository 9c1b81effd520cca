/*
 * Reads the database settings from the startup arguments when the plugin starts, and registers the
 * service that opens the database settings dialog. One parser, set to ignore unknown arguments,
 * reads the same argument list twice. The first pass, into DbOptions, adds, changes or removes a
 * stored profile by name. A new or changed profile is stored only if a test connection with it
 * opens. The second pass, into DbProfileOptions, makes the named profile the last profile.
 * ValidateConnection contains no await, so any storing from the first pass is done before the
 * second pass looks the profile up.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Data.SqlClient;
using System.Threading;
using System.Threading.Tasks;
using Catel;
using Catel.IoC;
using Catel.Services;
using Catel.Threading;
using CommandLine;
using Torlenex.Core;
using Torlenex.Core.Plugin;
using Torlenex.Core.Services;
using Torlenex.QuareZo.Database.ViewModels;
using Torlenex.SettingHelper;
using Torlenex.Utils.PluginSystem;
using Torlenex.Utils.Versioning;

namespace Torlenex.QuareZo.Database
{
    /// <summary>
    /// MEF discovers the plugin through the ICorePlugin contract.
    /// </summary>
    [Export(typeof(ICorePlugin))]
    public class DatabaseConfigPlugin : BaseCorePlugin
    {
        public override Guid Identity { get; } = Guid.Parse("E1DAFEEB-558A-4F81-84C1-40462195D230");

        public override Uri PluginDownloadUri { get; } = new Uri("viget:?package=Torlenex.QuareZo.Core.DatabaseConfigurator");

        /// <summary>
        /// The desktop plugin declares its dependency on this same group.
        /// </summary>
        public override Guid Group => PluginGroups.DatabaseConfigPlugin;

        public override IEnumerable<IApplicationContext> CompatiblityContexts
        {
            get { yield return ApplicationContext.DesktopApplicationContext; }
        }

        /// <inheritdoc />
        protected override Task InitializePluginInternalAsync(IServiceLocator serviceLocator, IPluginContainer pluginContainer, CancellationToken cancellationToken)
        {
            // The desktop plugin's menu action resolves IDatabaseConfigurationService, so the
            // service must be registered here first.
            serviceLocator.RegisterType<IDatabaseConfigurationService, DatabaseConfigurationService>();

            var startUpInfoProvider = serviceLocator.ResolveType<IStartUpInfoProvider>();
            var dbSettingsService = serviceLocator.ResolveType<IDatabaseSettingsService>();

            // Ignoring unknown arguments lets each option class read its own switches from the
            // shared list and skip those of the other class and of the application.
            var parser = new Parser(with => { with.IgnoreUnknownArguments = true; });
            // WithParsed runs only when parsing succeeds. If any required switch is missing, such
            // as the user name or host, this block is skipped and no profile is touched.
            parser.ParseArguments<DbOptions>(startUpInfoProvider.Arguments).WithParsed(x =>
            {
                var profile = dbSettingsService.GetProfile(x.Profilename);
                switch (x.Action)
                {
                    // Add leaves an existing profile of the same name unchanged and returns at
                    // once.
                    case DbOptionAction.Add:
                        if (profile != null)
                        {
                            return;
                        }
                        profile = new SettingsProfile();
                        SetProfileData(profile, x, dbSettingsService);
                        break;
                    // Change does nothing when no profile has the given name.
                    case DbOptionAction.Change:
                        if (profile == null)
                        {
                            return;
                        }
                        SetProfileData(profile, x, dbSettingsService);
                        break;
                    // Remove is silent when the profile does not exist.
                    case DbOptionAction.Remove:
                        if (profile != null)
                        {
                            dbSettingsService.RemoveProfile(profile);
                        }
                        break;
                }
            });

            // This pass needs only the profile switch. A start with just "-p name" fails the
            // DbOptions parse and only selects the profile here.
            parser.ParseArguments<DbProfileOptions>(startUpInfoProvider.Arguments).WithParsed(x => {
                var profile = dbSettingsService.GetProfile(x.Profilename);
                if (profile != null)
                {
                    // An unknown name leaves LastProfile unchanged.
                    dbSettingsService.LastProfile = profile;
                }
            });

            return base.InitializePluginInternalAsync(serviceLocator, pluginContainer, cancellationToken);
        }

        /// <summary>
        /// Copies every option onto the profile, with the plain-text password going into
        /// DecryptedPassword. The profile is stored only when ValidateConnection returns true.
        /// Because the fields are assigned before the test, a changed profile object keeps the new
        /// values even when it is not stored.
        /// </summary>
        private async void SetProfileData(ISettingsProfile profile, DbOptions options, IDatabaseSettingsService dbSettingsService)
        {
            Argument.IsNotNull(nameof(profile), profile);
            profile.Catalog = options.Database;
            profile.Port = options.Port;
            profile.DecryptedPassword = options.Password;
            profile.ProfileName = options.Profilename;
            profile.Server = options.HostName;
            profile.User = options.Username;

            profile.Instance = options.InstanceName;


            // ValidateConnection finishes synchronously, so this continuation runs before
            // InitializePluginInternalAsync returns.
            if (await ValidateConnection(profile).ConfigureAwait(false))
            {
                dbSettingsService.AddOrUpdateProfile(profile);
            }
        }

        /// <summary>
        /// Opens a connection built from profile.ConnectionString and returns true once it opens.
        /// Any exception thrown while opening gives false. The using block disposes the connection
        /// on both paths.
        /// </summary>
        private async Task<bool> ValidateConnection(ISettingsProfile profile)
        {
            var languageService = this.GetDependencyResolver().Resolve<ILanguageService>();
            // The builder parses the profile's string. A string it cannot parse throws here,
            // before the try block.
            SqlConnectionStringBuilder connectionStringBuilder = new SqlConnectionStringBuilder(profile.ConnectionString);
            string connectionError = languageService.GetString("DatabaseConfigurator_ErrorConnection");
            using (System.Data.IDbConnection sqlConnection = new SqlConnection(connectionStringBuilder.ConnectionString))
            {
                try
                {
                    sqlConnection.Open();
                    return true;
                }
                catch (SqlException ex)
                {
                    // Each of the two listed error numbers selects its own localized text. Any
                    // other number appends the server's message to the generic error text.
                    switch (ex.Number)
                    {
                        case 18487:
                            connectionError = languageService.GetString("DatabaseConfigurator_PasswortOld");
                            break;
                        case 18488:
                            connectionError = languageService.GetString("DatabaseConfigurator_PasswortMustChange");
                            break;
                        default:
                            connectionError += Environment.NewLine + ex.Message;
                            break;
                    }
                }
                catch
                {
                }
            }

            // This line is reached only after an exception from Open.
            return false;
        }

        public override Task InitializeLanguagesAsync(Action<ILanguageSource> languageSourceRegister, CancellationToken cancellationToken)
        {
            // The registration runs on the thread pool. The token can only prevent the task from
            // starting.
            return Task.Run(() => languageSourceRegister.Invoke(new LanguageResourceTypeSource<Properties.Resources>()), cancellationToken);
        }
    }
}

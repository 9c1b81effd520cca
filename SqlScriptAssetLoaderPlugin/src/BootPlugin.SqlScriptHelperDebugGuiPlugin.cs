/*
 * Adds a debug entry to the extension menu. When clicked, it asks to attach a debugger, reloads
 * all assets and then fetches the versionable SQL scripts for the configured database. The handler
 * resolves its three services from the plugin's resolvers each time it runs, so nothing is carried
 * over between clicks.
 */
using System;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Threading.Tasks;
using Catel.IoC;
using Catel.Logging;
using Torlenex.Core.Plugin;
using Torlenex.Core.Services;
using Torlenex.SettingHelper;
using Torlenex.Utils.Assets;
using Torlenex.Utils.Versioning;
using Torlenex.Utils.VersionedSql;
using Torlenex.QuareZo.SqlScriptAssetLoader.Services;

namespace Torlenex.QuareZo.SqlScriptAssetLoader
{
    public class SqlScriptHelperDebugGuiPlugin : BaseDesktopPlugin
    {
        public override Task Initialize(IMenuControllerContext menuController, ISettingsPagePluginContext settingsPageController)
        {
            menuController.RegisterMenuNodeAsync(PluginMenuPosition.ExtensionNode, "Sql Script Asset Test", async () =>
            {
                Debugger.Launch();
                var service = this.GetDependencyResolver().Resolve<IVersionableSqlScriptService>();
                var databasesettings = this.GetDependencyResolver().Resolve<IDatabaseSettingsService>();
                var assetService = this.GetServiceLocator().ResolveType<IAssetManagementService>();
                // The reload runs before the script query so that the scripts are read from
                // freshly loaded assets.
                await assetService.ReloadAsync();

                // The builder parses the configured connection string, so a malformed string fails
                // here before any database call.
                var connection = new SqlConnectionStringBuilder(databasesettings.ConnectionString);

                foreach (var script in await service.GetScriptsAsync<IVersionableScriptItem>(connection))
                {
                }
            });

            return base.Initialize(menuController, settingsPageController);
        }
    }
}

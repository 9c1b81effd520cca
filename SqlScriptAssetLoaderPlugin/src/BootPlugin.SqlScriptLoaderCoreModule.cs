/*
 * At startup, wires SQL script asset storage into the service locator when an Assets folder exists
 * under the working directory. It registers a script asset provider for that folder and registers
 * the database context and the init storage service as transient types. It then migrates the
 * database so the tracking table exists before any script is checked. Without the folder, nothing
 * is registered or migrated.
 */
using System;
using System.ComponentModel.Composition;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using Catel.IoC;
using Microsoft.EntityFrameworkCore;
using Torlenex.Core.Plugin;
using Torlenex.Core.Services;
using Torlenex.Utils.Assets;
using Torlenex.Utils.PluginSystem;
using Torlenex.Utils.VersionedSql;
using Torlenex.QuareZo.SqlScriptAssetLoader.Services;
using Torlenex.QuareZo.SqlScriptAssetLoader.Storage;

namespace Torlenex.QuareZo.SqlScriptAssetLoader
{
    [Export(typeof(ICorePlugin))]
    public class SqlScriptLoaderCoreModule : BaseCorePlugin
    {
        public override Guid Identity { get; } = new Guid("B4306AF4-CBA0-4EA8-A110-8ADE372036F1");

        public override Guid Group { get; } = new Guid("B656D3E1-778C-49EE-BCEC-EF733F76E29B");

        protected override async Task InitializePluginInternalAsync(IServiceLocator serviceLocator, IPluginContainer pluginContainer, CancellationToken cancellationToken)
        {
            await base.InitializePluginInternalAsync(serviceLocator, pluginContainer, cancellationToken);

            var assetManagementService = serviceLocator.ResolveType<IAssetManagementService>();

            // The path is relative, so it resolves against the process working directory rather
            // than the plugin's location.
            if (Directory.Exists(@".\Assets\"))
            {
                await assetManagementService.RegisterProviderAsync<IVersionableScriptAssetProvider, VersionableScriptAssetProvider>(@".\Assets\", true, cancellationToken);

                serviceLocator.RegisterType<SqlScriptDbContext>(RegistrationType.Transient);
                serviceLocator.RegisterType<ISqlInitStorageService, SqlInitStorageService>(RegistrationType.Transient, true);

                using (var ctx = serviceLocator.ResolveType<SqlScriptDbContext>())
                {
                    await ctx.Database.MigrateAsync(cancellationToken);
                }
            }
        }
    }
}

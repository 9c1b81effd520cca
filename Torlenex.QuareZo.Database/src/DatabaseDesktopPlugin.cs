/*
 * Adds a File menu entry that opens the database settings dialog. The entry resolves
 * IDatabaseConfigurationService, which the database config plugin registers, and calls
 * DeterminDatabaseConfig. The dependencies on the config and visualizer plugin groups make sure
 * that service and the dialog display are there before the menu can be used. The entry's title is
 * looked up once, when Initialize runs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Threading.Tasks;
using Catel.IoC;
using Catel.Services;
using Torlenex.Core;
using Torlenex.Core.Plugin;
using Torlenex.Core.Services;
using Torlenex.Utils.PluginSystem;
using Torlenex.Utils.Versioning;

namespace Torlenex.QuareZo.Database
{
    [Export(typeof(IDesktopPlugin))]
    public class DatabaseDesktopPlugin : BaseDesktopPlugin
    {
        public override Guid Identity { get; } = Guid.Parse("3293FE0D-C5D5-41E1-BA72-80787F9E6711");

        public override Uri PluginDownloadUri { get; } = new Uri("viget:?package=Torlenex.QuareZo.Core.DatabaseConfigurator");

        public override IEnumerable<PluginDependencyIdentifier> Dependencies
        {
            get
            {
                // This plugin group registers the IDatabaseConfigurationService that OpenDatabase
                // resolves.
                yield return new PluginDependencyIdentifier(PluginGroups.DatabaseConfigPlugin);
                yield return new PluginDependencyIdentifier(PluginGroups.VisualizerPlugin);
            }
        }

        public override IEnumerable<IApplicationContext> CompatiblityContexts
        {
            get { yield return ApplicationContext.DesktopApplicationContext; }
        }

        /// <inheritdoc />
        public override Task Initialize(IMenuControllerContext menuController, ISettingsPagePluginContext settingsPageController)
        {
            var languageService = this.GetDependencyResolver().Resolve<ILanguageService>();

            // OpenDatabase is passed as the action of the File menu node.
            this.GetDependencyResolver().Resolve<IMenuController>().RegisterMenuNodeAsync(MenuPosition.FileNode, languageService.GetString("DatabaseConfigurator_MenuNode_Title"), OpenDatabase);
            return base.Initialize(menuController, settingsPageController);
        }

        private Task OpenDatabase()
        {
            // The service is resolved on each click. The dialog's bool? result is carried in the
            // returned Task but is not read here.
            return this.GetDependencyResolver().Resolve<IDatabaseConfigurationService>().DeterminDatabaseConfig();
        }
    }
}

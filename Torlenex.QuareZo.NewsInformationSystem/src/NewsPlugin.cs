/*
 * Desktop plugin, exported through MEF as IDesktopPlugin, that adds a root menu entry and an
 * autostart target, each of which opens a browser window on the address held in a resource.
 * Initialize registers the menu node, then registers the autostart target under a fixed guid,
 * enables it and finally runs the base initialization. Services are resolved from the dependency
 * resolver on every call instead of being kept in fields.
 */
using Catel.IoC;
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using Torlenex.Core;
using Torlenex.Core.Plugin;
using Torlenex.Core.Services;
using Torlenex.Core.Services.Model;
using Torlenex.Utils.PluginSystem;
using Torlenex.Utils.Versioning;

namespace Torlenex.QuareZo.NewsInformationSystem
{
    [Export(typeof(IDesktopPlugin))]
    public class NewsPlugin : BaseDesktopPlugin
    {
        #region STATIC
        /// <summary>
        /// Key for the autostart target; the register and enable calls in Initialize must use this
        /// same value to refer to one target.
        /// </summary>
        private static readonly Guid auto_start_guid = Guid.Parse("60B7636F-73C3-4BAC-BFBD-7DE553009D57");
        #endregion
        public override Guid Identity { get; } = Guid.Parse("0D1964C4-0958-4F61-A173-5CE5BF79B19B");

        public override IEnumerable<PluginDependencyIdentifier> Dependencies
        {
            get
            {
                yield return new PluginDependencyIdentifier(PluginGroups.AutoStartControllingPlugin, default(VersionRange), false);
                yield return new PluginDependencyIdentifier(PluginGroups.BrowserSystemPlugin, default(VersionRange), false);
            }
        }

        public override Uri PluginDownloadUri { get; } = new Uri("viget:?package=Torlenex.QuareZo.Core.NewsInformationSystem");

        public override IEnumerable<IApplicationContext> CompatiblityContexts
        {
            get
            {
                yield return ApplicationContext.DesktopApplicationContext;
            }
        }

        public override async Task Initialize(IMenuControllerContext menuController, ISettingsPagePluginContext settingsPageController)
        {
            // The task returned by the menu registration is not awaited, so the autostart steps
            // below can run before the menu node exists.
            this.GetDependencyResolver().Resolve<IMenuController>()
                .RegisterMenuNodeAsync(MenuPosition.RootNode, Properties.Resources.NewsInformationSystem_MenuTitle, OpenNews, null, null, 0);

            IAppAutostartService autoStartService = this.GetDependencyResolver().Resolve<IAppAutostartService>();
            await autoStartService.RegisterAutoStartTargetAsync(auto_start_guid, "News", null, StartFunction);
            // Enabling comes after the awaited registration because it refers to the target by
            // auto_start_guid.
            await autoStartService.EnableAutostartState(auto_start_guid, null);
            // Base initialization runs last, only after both autostart calls have finished.
            await base.Initialize(menuController, settingsPageController);
        }

        /// <summary>
        /// Autostart callback; it ignores startUpInformation and passes the startup token through
        /// so the open can be cancelled.
        /// </summary>
        private Task StartFunction(IStartUpInformation startUpInformation, CancellationToken cancellationToken)
        {
            return this.GetDependencyResolver().Resolve<IBrowserService>()
                .OpenBrowserWindow(Properties.Resources.NewsInformationSystem_TabTitle,
                    new Uri(Properties.Resources.NewsInformationSystem_Uri),
                    cancellationToken);
        }

        /// <summary>
        /// Menu callback with no token to hand, so it passes default and the open cannot be
        /// cancelled.
        /// </summary>
        private Task OpenNews()
        {
            return this.GetDependencyResolver().Resolve<IBrowserService>()
                .OpenBrowserWindow(Properties.Resources.NewsInformationSystem_TabTitle,
                    new Uri(Properties.Resources.NewsInformationSystem_Uri),
                    default(CancellationToken));
        }
    }
}

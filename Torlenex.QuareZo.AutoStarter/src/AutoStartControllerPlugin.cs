/*
 * Adds the autostart service to the host's plugin system. The class is exported through MEF as an
 * ICorePlugin and reports a fixed identity, its group, a package location, a dependency on the
 * visualizer group and the desktop context it runs in. Initialization is the only step with an
 * effect: it puts the service into the container.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Threading;
using System.Threading.Tasks;
using Catel.IoC;
using Torlenex.Core;
using Torlenex.Core.Plugin;
using Torlenex.Core.Services;
using Torlenex.QuareZo.AutoStarter.Basis;
using Torlenex.Utils.PluginSystem;

namespace Torlenex.QuareZo.AutoStarter
{
	[Export(typeof(ICorePlugin))]
	public class AutoStartControllerPlugin : BaseCorePlugin
	{
		public override Guid Identity { get; } = Guid.Parse("DF1E2DCC-68E0-4722-9056-E979403B3C77");

		public override Guid Group => PluginGroups.AutoStartControllingPlugin;

		public override Uri PluginDownloadUri { get; } = new Uri("viget:?package=Torlenex.QuareZo.Core.AutoStartController");

		public override IEnumerable<PluginDependencyIdentifier> Dependencies
		{
			get
			{
				yield return new PluginDependencyIdentifier(PluginGroups.VisualizerPlugin, null, false);
			}
		}

		public override IEnumerable<IApplicationContext> CompatiblityContexts
		{
			get
			{
				yield return ApplicationContext.DesktopApplicationContext;
			}
		}

		protected override Task InitializePluginInternalAsync(IServiceLocator serviceLocator, IPluginContainer pluginContainer, CancellationToken cancellationToken)
		{
			// Maps IAppAutostartService to AppAutoStartService before handing on to the base
			// initialization, so later lookups of the interface get this class.
			serviceLocator.RegisterType<IAppAutostartService, AppAutoStartService>();

			return base.InitializePluginInternalAsync(serviceLocator, pluginContainer, cancellationToken);
		}
	}
}

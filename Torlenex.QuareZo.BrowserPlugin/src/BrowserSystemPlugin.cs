/*
 * Adds embedded browser support to a desktop host and declares a dependency on the visualizer
 * plugin group. Initialization runs in a fixed order: base setup, then an assembly resolve hook
 * that loads CefSharp assemblies from the plugin's bitness-specific folder, then Cef
 * initialization on the dispatcher thread, then registration of BrowserService as IBrowserService.
 * The hook has to be attached before InitializeCefSharp runs, because that method is the first
 * code here to need CefSharp types.
 */
namespace Torlenex.QuareZo.BrowserPlugin {
	using Catel;
	using CefSharp;
	using System;
	using System.Collections.Generic;
	using System.ComponentModel.Composition;
	using System.IO;
	using System.Runtime.CompilerServices;
	using System.Threading;
	using System.Threading.Tasks;
	using System.Windows;
	using Torlenex.Core;
	using Torlenex.Core.Plugin;
	using Torlenex.Core.Services;
	using Torlenex.Utils.PluginSystem;
	using Catel.Logging;
	using Catel.IoC;
	using CefSharp.Wpf;
	using Catel.Services;
	using System.Reflection;

	[Export(typeof(ICorePlugin))]
	public class BrowserSystemPlugin : BaseCorePlugin {
		#region Properties
		public override Guid Identity { get; } = Guid.Parse( "54F565AA-D585-4EF1-9300-2435DFE01C9D" );
		public override IEnumerable<IApplicationContext> CompatiblityContexts {
			get { yield return ApplicationContext.DesktopApplicationContext; }
		}

		public override IEnumerable<PluginDependencyIdentifier> Dependencies {
			get {
				yield return new PluginDependencyIdentifier( PluginGroups.VisualizerPlugin );
			}
		}

		public override Guid Group => PluginGroups.BrowserSystemPlugin;
		public override Uri PluginDownloadUri { get; } = new Uri( "viget:?package=Torlenex.QuareZo.Core.WebBrowser" );
		#endregion


		#region Methods
		protected override async Task InitializePluginInternalAsync( IServiceLocator serviceLocator, IPluginContainer pluginContainer, CancellationToken cancellationToken )
		{
			await base.InitializePluginInternalAsync( serviceLocator, pluginContainer, cancellationToken ).ConfigureAwait( false );
			AppDomain.CurrentDomain.AssemblyResolve += new ResolveEventHandler( Resolver );
			await this.GetDependencyResolver().Resolve<IDispatcherService>().InvokeAsync( InitializeCefSharp ).ConfigureAwait( false );
			// Passing registerIfAlreadyRegistered as true replaces any earlier IBrowserService
			// registration with this one.
			ServiceLocatorExtensions.RegisterType<IBrowserService, BrowserService>( serviceLocator, registerIfAlreadyRegistered: true );
		}

		/// <summary>
		/// NoInlining keeps the CefSharp types used in this method from being loaded while a caller
		/// is compiled, which could happen before Resolver is attached.
		/// </summary>
		[MethodImpl( MethodImplOptions.NoInlining )]
		private static void InitializeCefSharp() {
			// The subprocess path uses the same ApplicationBase\Plugins\BrowserPlugin\x64 or x86
			// layout that Resolver uses, chosen by the bitness of the current process.
			var settings = new CefSharp.CefSettings {
				BrowserSubprocessPath = Path.Combine(
					AppDomain.CurrentDomain.SetupInformation.ApplicationBase,
					"Plugins",
					"BrowserPlugin",
					Environment.Is64BitProcess ? "x64" : "x86",
					"CefSharp.BrowserSubprocess.exe" ),
				UserAgent = "QuareZo Browser"
			};
			// Dependency checking is turned off and no browser process handler is supplied.
			Cef.Initialize( settings, false, (IBrowserProcessHandler)null );
		}

		private static Assembly Resolver( object sender, ResolveEventArgs args ) {
			// Names that do not start with CefSharp get null, which leaves them to other resolvers
			// or to the normal load failure.
			if ( args.Name.StartsWith( "CefSharp" ) ) {
				// For "CefSharp.Core, Version=..., Culture=neutral", the text before the first
				// comma becomes "CefSharp.Core.dll".
				string assemblyName = args.Name.Split( new char[] { ',' }, 2 )[0] + ".dll";
				string path = System.IO.Path.Combine(
					AppDomain.CurrentDomain.SetupInformation.ApplicationBase,
					"Plugins",
					"BrowserPlugin",
					Environment.Is64BitProcess ? "x64" : "x86",
					assemblyName );
				return File.Exists( path ) ? Assembly.LoadFile( path ) : null;
			}
			return null;
		}
		#endregion
	}
}

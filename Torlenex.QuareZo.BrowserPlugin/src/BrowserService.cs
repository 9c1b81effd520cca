/*
 * Opens a browser page by building a workspace view model from the title and URI, then handing it
 * to the visualizer service through the dispatcher so the workspace switch runs on the UI thread.
 */
namespace Torlenex.QuareZo.BrowserPlugin
{
	using Catel;
	using Catel.IoC;
	using Catel.Logging;
	using Catel.Services;
	using System;
	using System.Threading;
	using System.Threading.Tasks;
	using Torlenex.Core;
	using Torlenex.Core.Services;
	using Torlenex.QuareZo.BrowserPlugin.ViewModels;

	class BrowserService : BaseBrowserService
	{
		#region Methods
		public override Task OpenBrowserWindow(string title, Uri uri, CancellationToken cancellationToken)
		{
			var visualizerService = this.GetDependencyResolver().Resolve<IVisualizerService>();
			var dispatcherService = this.GetDependencyResolver().Resolve<IDispatcherService>();
			// The type factory passes title and uri to the view model's constructor and fills in
			// any other constructor dependencies from the container.
			var workspace = this.GetTypeFactory().CreateInstanceWithParametersAndAutoCompletion<BrowserWorkspaceViewModel>(title, uri );
			// The returned task completes once the dispatcher has run ChangeWorkspace.
			return dispatcherService.InvokeAsync(() => visualizerService.ChangeWorkspace(workspace));
		}
		#endregion
	}
}

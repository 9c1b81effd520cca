/*
 * Plugs the dialog controller into the host through a MEF export of ICorePlugin. It is offered
 * only in the desktop application context and sits in the visualizer plugin group. On
 * initialization it registers a VisualizerService as IVisualizerService and sets
 * DialogWindowViewModel as the wrapper that service uses for dialogs.
 */
namespace Torlenex.QuareZo.DialogController {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.Composition;
    using System.Threading;
    using System.Threading.Tasks;
    using Core;
    using Core.Plugin;
    using Core.Services;
    using Services;
    using ViewModels;
    using Utils.PluginSystem;
    using Catel.IoC;

    [Export(typeof(ICorePlugin))]
    public class DialogControllerPlugin : BaseCorePlugin {
        public override IEnumerable<IApplicationContext> CompatiblityContexts {
            get { yield return ApplicationContext.DesktopApplicationContext; }
        }
        public override Guid Identity { get; } = Guid.Parse("328841F9-CEE5-429B-A0E2-F5400199ECBF");

        public override Guid Group {
            get { return PluginGroups.VisualizerPlugin; }
        }

        public override Uri PluginDownloadUri { get; } = new Uri("viget:?package=Torlenex.QuareZo.Core.QuareZoDgC");

        protected override Task InitializePluginInternal(IServiceLocator serviceLocator, IPluginContainer pluginContainer, CancellationToken cancellationToken) {
            var visualizerService = serviceLocator.RegisterTypeAndInstantiate<IVisualizerService,VisualizerService>();
            visualizerService.RegisterDialogWrapper<DialogWindowViewModel>();
            // The returned task completes after 5 ms, or ends canceled if the token is canceled
            // first.
            return Task.Delay(5, cancellationToken);
        }
    }
}

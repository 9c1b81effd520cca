/*
 * Registers this assembly's two controllers when the plugin is initialized. It is exported to the
 * plugin system as an ICorePlugin and maps IWindowsServiceController and
 * ISelfControlledWindowsServiceController to their implementations in the service locator, then
 * hands over to the base initialization.
 */
namespace Torlenex.QuareZo.WSvcCtrl {
    using System;
    using System.ComponentModel.Composition;
    using System.Threading;
    using System.Threading.Tasks;
    using Catel.IoC;
    using Torlenex.Core.Plugin;
    using Torlenex.Core.Services.WindowsService;
    using Torlenex.Utils.PluginSystem;

    [Export(typeof(ICorePlugin))]
    public class WSvcCtrlPlugin : BaseCorePlugin {
        public override Guid Identity { get; } = Guid.Parse("16AB7B8E-225D-4F7D-912B-0ED756E70D41");

        public override Guid Group => PluginGroups.WindowsServiceControllerPlugin;

        public override Uri PluginDownloadUri { get; } = new Uri("viget:?package=Torlenex.QuareZo.Core.WSvcCtrl");

        protected override Task InitializePluginInternalAsync(IServiceLocator serviceLocator, IPluginContainer pluginContainer, CancellationToken cancellationToken) {
            // Transient registration means each resolve builds a new controller, and each
            // constructor runs one immediate state check.
            serviceLocator.RegisterType<IWindowsServiceController, WindowsServiceController>(RegistrationType.Transient, true);
            serviceLocator.RegisterType<ISelfControlledWindowsServiceController, SelfControlledWindowsServiceController>(RegistrationType.Transient, true);
            return base.InitializePluginInternalAsync(serviceLocator, pluginContainer, cancellationToken);
        }
    }
}

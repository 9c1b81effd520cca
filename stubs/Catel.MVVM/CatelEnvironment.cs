// Small working replacement for Catel.MVVM, written from the callers: tells whether code runs inside
// a XAML designer; registers the view-model services (030's AppStarter).
using System.ComponentModel;
using Catel.IoC;
using System.Windows;

namespace Catel
{
    public static class CatelEnvironment
    {
        public static bool IsInDesignMode => DesignerProperties.GetIsInDesignMode(new DependencyObject());

        /// <summary>Registers the view-model services (dispatcher, visualizer, messages, please-wait, view locator) in the default service locator, keeping registrations that already stand.</summary>
        public static void RegisterDefaultViewModelServices()
        {
            var serviceLocator = IoC.ServiceLocator.Default;
            serviceLocator.RegisterTypeIfNotYetRegistered<Services.IDispatcherService, Services.DispatcherService>();
            serviceLocator.RegisterTypeIfNotYetRegistered<Services.IUIVisualizerService, Services.UIVisualizerService>();
            serviceLocator.RegisterTypeIfNotYetRegistered<Services.IMessageService, Services.MessageService>();
            serviceLocator.RegisterTypeIfNotYetRegistered<Services.IPleaseWaitService, Services.PleaseWaitService>();
            serviceLocator.RegisterTypeIfNotYetRegistered<MVVM.IViewLocator, MVVM.ViewLocator>();
            serviceLocator.RegisterTypeIfNotYetRegistered<Services.INavigationService, Services.NavigationService>();
            serviceLocator.RegisterTypeIfNotYetRegistered<Services.IOpenFileService, Services.OpenFileService>();
            serviceLocator.RegisterTypeIfNotYetRegistered<MVVM.IViewModelManager, MVVM.ViewModelManager>();
        }
    }
}

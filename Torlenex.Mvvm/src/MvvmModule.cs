/*
 * Registers Catel's dialog, message, please-wait, process, dispatcher and command services, plus
 * ThemeService, in the given service locator as singletons.
 */
using Catel.IoC;
using Catel.MVVM;
using Catel.Services;
using Torlenex.Mvvm.Services;

namespace Torlenex.Mvvm
{
    /// <summary>Registers the MVVM services (dialogs, messages, dispatcher, commands, themes) in a service locator.</summary>
    public static class MvvmModule
    {
        public static void UseMvvm(this IServiceLocator serviceLocator)
        {
            // The trailing false keeps any registration that already exists, so a host that
            // registered its own implementation first keeps it.
            serviceLocator.RegisterType(typeof(IDispatcherService), typeof(DispatcherService), null, RegistrationType.Singleton, false);
            serviceLocator.RegisterType(typeof(IUIVisualizerService), typeof(UIVisualizerService), null, RegistrationType.Singleton, false);
            serviceLocator.RegisterType(typeof(IMessageService), typeof(MessageService), null, RegistrationType.Singleton, false);
            serviceLocator.RegisterType(typeof(IPleaseWaitService), typeof(PleaseWaitService), null, RegistrationType.Singleton, false);
            serviceLocator.RegisterType(typeof(IProcessService), typeof(ProcessService), null, RegistrationType.Singleton, false);
            serviceLocator.RegisterType(typeof(ICommandManager), typeof(CommandManager), null, RegistrationType.Singleton, false);
            serviceLocator.RegisterType(typeof(IThemeService), typeof(ThemeService), null, RegistrationType.Singleton, false);
        }
    }
}

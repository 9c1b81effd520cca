/*
 * Plugs the desktop shell into the core plugin system, which finds it through its MEF export. It
 * supports only the desktop application context. During initialization it registers the menu
 * controller that the shell view model resolves, makes sure the shell theme is loaded, and then
 * calls the base initialization. Its language resources are registered on a background task.
 */
using Catel.IoC;
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Threading;
using System.Threading.Tasks;
using Torlenex.Core;
using Torlenex.Core.Plugin;
using Torlenex.Core.Services;
using Torlenex.QuareZo.VicShell.Properties;
using Torlenex.QuareZo.VicShell.Services;
using Torlenex.Mvvm.Services;
using System.Windows;
using Torlenex.Utils.PluginSystem;
using Catel.Services;

namespace Torlenex.QuareZo.VicShell
{
    [Export(typeof(ICorePlugin))]
    public class ShellCorePlugin : BaseCorePlugin
    {
        public override Guid Identity { get; } = Guid.Parse("42FDF25D-8CBE-4802-8D64-F42A8669E45E");
        public override string Name => "QuareZo Desktop Shell Core Plugin";
        public override IEnumerable<IApplicationContext> CompatiblityContexts
        {
            get
            {
                // This is the only context yielded, so the plugin declares itself compatible with
                // the desktop application alone.
                yield return ApplicationContext.DesktopApplicationContext;
            }            
        }

        protected override Task InitializePluginInternalAsync(IServiceLocator serviceLocator, IPluginContainer pluginContainer, CancellationToken cancellationToken)
        {
            // DesktopMainWindowViewModel resolves IMenuController and casts it back to
            // MenuController to read its menu collection.
            serviceLocator.RegisterType<IMenuController, MenuController>();

            // Ensure that the ShellTheme is loaded before any theme is being loaded
            var themeService = serviceLocator.ResolveType<IThemeService>();
            // For an assembly named X the URI becomes "/X;component/Themes/ShellTheme.xaml", so it
            // points at the theme inside this plugin's own assembly.
            themeService.EnsureThemeIsLoaded(new Uri($"/{GetType().Assembly.GetName().Name};component/Themes/ShellTheme.xaml", UriKind.RelativeOrAbsolute));

            return base.InitializePluginInternalAsync(serviceLocator, pluginContainer, cancellationToken);
        }

        public override Task InitializeLanguagesAsync(Action<ILanguageSource> languageSourceRegister, CancellationToken cancellationToken)
        {
            // If the token is already cancelled when Task.Run is called, the delegate never runs
            // and the returned task is cancelled.
            return Task.Run(() =>
            {
                languageSourceRegister(new LanguageResourceTypeSource<Resources>());
            }, cancellationToken);
        }
    }
}

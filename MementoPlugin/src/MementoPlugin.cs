/*
 * Adds Undo and Redo entries to the Edit menu, bound to Ctrl+Z and Ctrl+Y, and forwards them to
 * the IMementoService that MementoCorePlugin registers. Both services are resolved once, in the
 * constructor. The memento service is looked up with TryResolve, so every predicate and action
 * checks for null and IsEnabled before using it. Each menu registration is caught and logged on
 * its own, so a failure in one does not stop the other or the base initialization.
 */
using Catel;
using Catel.IoC;
using Catel.Memento;
using Catel.Services;
using Common.Logging;
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;
using Torlenex.Core;
using Torlenex.Core.Plugin;
using Torlenex.Core.Services;
using Torlenex.Utils.PluginSystem;
using Torlenex.QuareZo.Memento.Properties;

namespace Torlenex.QuareZo.Memento
{
    [Export(typeof(IDesktopPlugin))]
    public class MementoPlugin : BaseDesktopPlugin
    {
        private readonly ILanguageService _languageService;
        private readonly IMementoService _mementoService;

        public override Guid Identity { get; } = Guid.Parse("20117E2A-D6E7-4FE8-90A8-ACE3893B12CB");

        public override Uri PluginDownloadUri { get; } = new Uri("viget:?package=Torlenex.QuareZo.Core.Memento");

        public MementoPlugin()
        {
            _languageService = this.GetDependencyResolver().Resolve<ILanguageService>();
            // TryResolve leaves this field null when no IMementoService is registered, and the
            // null-conditional checks below depend on that.
            _mementoService = this.GetDependencyResolver().TryResolve<IMementoService>();
        }

        /// <summary>
        /// The logger is fetched from LogManager on every access rather than cached.
        /// </summary>
        private static ILog Logger { get { return LogManager.GetLogger(typeof(MementoPlugin)); } }

        public override IEnumerable<PluginDependencyIdentifier> Dependencies
        {
            get
            {
                // This is the same GUID as MementoCorePlugin.Identity, so the core plugin that
                // registers IMementoService is declared a dependency.
                yield return new PluginDependencyIdentifier(Guid.Parse("8976BEFC-D29B-4C69-966C-004674258D9D"));
            }
        }

        public override IEnumerable<IApplicationContext> CompatiblityContexts
        {
            get
            {
                yield return ApplicationContext.DesktopApplicationContext;
            }
        }

        public override async Task Initialize(IMenuControllerContext menuController, ISettingsPagePluginContext settingsPageController)
        {
            var controller = this.GetDependencyResolver().Resolve<IMenuController>();

            try
            {
                // Passes the caption from the language resources, the Undo action and the CanUndo
                // predicate. The gesture and icon are chained onto the returned node.
                controller.RegisterMenuNode(MenuPosition.EditNode, _languageService.GetString("DesktopMainWindowViewModel_MenuNodeUndo"), Undo, CanUndo)
                          .RegisterGesture(Key.Z, "Strg + Z", ModifierKeys.Control)
                          .SetIcon(new Uri("pack://application:,,,/MementoPlugin;component/Resources/Undo-icon.png"));
            }
            catch(Exception ex)
            {
                // The failure is only logged, and Initialize goes on to register the Redo entry.
                Logger.ErrorFormat("Fehler beim Initialisieren des Undo Menüpunkts", ex);
            }
            // This blocks the calling thread for half a second. It runs before the first await, so
            // it blocks whichever thread called Initialize.
            ThreadHelper.Sleep(500);
            try
            {
                // Undo passes no sort value, while Redo passes sort: 10.
                controller.RegisterMenuNode(MenuPosition.EditNode, _languageService.GetString("DesktopMainWindowViewModel_MenuNodeRedo"), Redo, CanRedo, sort: 10)
                          .RegisterGesture(Key.Y, "Strg + Y", ModifierKeys.Control)
                          .SetIcon(new Uri("pack://application:,,,/MementoPlugin;component/Resources/Redo-icon.png"));
            }
            catch(Exception ex)
            {
                Logger.ErrorFormat("Fehler beim Initialisieren des Redo Menüpunkts", ex);
            }
            // Base initialization runs even if both registrations failed, because their exceptions
            // are caught above.
            await base.Initialize(menuController, settingsPageController);
        }

        private bool CanRedo()
        {
            // When the service is null, ?. yields null and ?? turns it into false, so && never
            // reads CanRedo on a null reference. For example, an enabled service with nothing to
            // redo returns false.
            return (_mementoService?.IsEnabled ?? false) && _mementoService.CanRedo;
        }

        private void Redo()
        {
            // Only IsEnabled is checked here, not CanRedo. Whether a redo is available is left to
            // the CanRedo predicate given to the menu.
            if(_mementoService?.IsEnabled ?? false)
            {
                _mementoService.Redo();
            }
        }

        private bool CanUndo()
        {
            // Uses the same null-safe pattern as CanRedo, reading CanUndo only on a non-null,
            // enabled service.
            return (_mementoService?.IsEnabled ?? false) && _mementoService.CanUndo;
        }

        private void Undo()
        {
            if(_mementoService?.IsEnabled ?? false)
            {
                _mementoService.Undo();
            }
        }
    }
}

/*
 * Desktop plugin exported through MEF that wires the importer into the host UI. Initialize first
 * registers services and the database initializer on a pool thread, then adds two settings pages
 * and a menu entry. Only after that does it resolve and initialize the plugin service, whose
 * registration the first step provides. PostInitialize prepares the tenant's database once user
 * and tenant are known, and RevalidateLicenses re-runs plugin service initialization. The menu
 * entry opens the start-processing dialog and is enabled from the persisted Enabled setting.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Data.Entity;
using System.Threading.Tasks;
using Catel.IoC;
using Catel.Services;
using Common.Logging;
using Torlenex.Core;
using Torlenex.Core.Plugin;
using Torlenex.Core.Services;
using Torlenex.JTLWawi.Modell;
using Torlenex.Projects.SupplyConnect.Plugins;
using Torlenex.Projects.SupplyConnect.Services;
using Torlenex.Projects.SupplyConnect.Storage;
using Torlenex.Projects.SupplyConnect.ViewModels;

namespace Torlenex.Projects.SupplyConnect
{
    [Export(typeof(IDesktopPlugin))]
    public class VcPlugin : BaseDesktopPlugin, IDesktopPlugin
    {
        private static readonly ILog logger = LogManager.GetLogger(typeof(VcPlugin));

        public VcPlugin() : base()
        {
        }

        public override Guid Identity => VcStartup.AssemblyId;

        public override string Name => VcStartup.AssemblyTitle;

        /// <summary>
        /// Declares the three sub-plugin contracts (source, price calculation, processing); the
        /// iterator builds the sequence anew on each enumeration.
        /// </summary>
        public override IEnumerable<Type> SubPluginTypes
        {
	        get
	        {
				yield return typeof(ISupplyConnectorSourcePlugin);
				yield return typeof(ISupplyConnectorPriceCalculationPlugin);
				yield return typeof(ISupplyConnectorProcessingPlugin);
            }
        }

        public override async Task Initialize(IMenuControllerContext menuController, ISettingsPagePluginContext settingsPageController)
        {
	        await Task.Run(() =>
	        {
		        VcStartup.InitializeServiceRegistrations();
                
		        VcStartupCore.InitializeServiceRegistrations();

		        logger.DebugFormat("Supply-Connect Importer - Desktop processingPlugin - Initialize");
                VcStartup.Intialize();
                settingsPageController.RegisterSettingsPageWithAutoComplete<VcSettingsViewModel>();
                settingsPageController.RegisterSettingsPageWithAutoComplete<SuppliersViewModel>();
                menuController.RegisterMenuNodeAsync(default(PluginMenuPosition), "Supply-Connect Import", StartImport, CanStartImport);
		        logger.DebugFormat("Supply-Connect Importer - Desktop processingPlugin - Initialized");
	        });

	        // This must run after the Task.Run block above has completed, because
	        // VcStartup.InitializeServiceRegistrations is what registers this IPluginService.
	        var pluginService = this.GetDependencyResolver().Resolve<IPluginService>();
            try
            {
                await pluginService.Initialize();
            }
            catch (Exception e)
            {
                logger.ErrorFormat("Fehler beim Initialisieren des Plugin Systems", e);
                // Rethrows after logging so the host still sees the initialization failure with
                // its original stack trace.
                throw;
            };
			
        }

        public override Task InitializeLanguagesAsync(Action<ILanguageSource> languageSourceRegister, System.Threading.CancellationToken cancellationToken)
        {
            return Task.Run(() => languageSourceRegister(new LanguageResourceTypeSource<Properties.Resources>()), cancellationToken);
        }

        public override async Task PostInitialize(IBenutzer user, IMandant tenant)
        {
			await Task.Run(() =>
			{
                var contextFactory = this.GetDependencyResolver().Resolve<IScContextFactory>();
				using (var context = contextFactory.Create(tenant.DB))
				{
					using (contextFactory.SuspendRecreate())
					{
						// With force false, Entity Framework runs the context's initializer (the
						// Migrator set in VcStartup.Intialize) only if it has not yet run for this
						// context type in the app domain. The call sits inside the scope that
						// SuspendRecreate returns, which is disposed right after.
						context.Database.Initialize(force: false);
					}
				}
			});
		}

		public override Task RevalidateLicenses()
		{
	        var pluginService = this.GetDependencyResolver().Resolve<IPluginService>();
	        try
	        {
		        // The task is returned directly, so the catch sees only exceptions thrown before
		        // ReInitialize hands back its task; failures inside the task reach the awaiting
		        // caller without this log entry.
		        return pluginService.ReInitialize();
	        }
	        catch (Exception e)
	        {
		        logger.ErrorFormat("Fehler beim ReInitialisieren des Plugin Systems", e);
		        throw;
	        };
		}

		private Task StartImport()
		{
			var visualizerService = this.GetDependencyResolver().Resolve<Torlenex.Core.Services.IVisualizerService>();
			return visualizerService.ShowWindowDialogAsync(this.GetTypeFactory().CreateInstanceWithParametersAndAutoCompletion<VcStartProcessingViewModel>());
		}

		private bool CanStartImport()
		{
			// Reload re-reads the persisted settings on every check, so a change to Enabled takes
			// effect for the menu entry without a restart.
			Properties.Settings.Default.Reload();
			return Properties.Settings.Default.Enabled;
		}
    }
}

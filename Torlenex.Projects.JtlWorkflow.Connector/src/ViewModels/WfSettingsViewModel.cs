/*
 * Settings page for the workflow check job. On initialization it reloads the stored enabled flag
 * and scheduler configuration and builds a trigger editor bound to the logged-in tenant; on save
 * it writes both back to user settings and then saves or deletes the scheduled trigger depending
 * on Enabled.
 */
using System;
using System.Threading.Tasks;
using Catel;
using Catel.Data;
using Catel.IoC;
using Catel.MVVM;
using Catel.Services;
using Torlenex.Core;
using Torlenex.Core.TriggerManagement;
using Torlenex.JTLWawi;
using Torlenex.JTLWawi.Services;
using Torlenex.Mvvm;
using Torlenex.Projects.JtlWorkflow.Connector.Properties;

namespace Torlenex.Projects.JtlWorkflow.Connector.ViewModels
{
    internal class WfSettingsViewModel : PluginSettingsViewModel
    {
        public static readonly PropertyData EnabledProperty = RegisterProperty<WfSettingsViewModel, bool>(x => x.Enabled);
        public static readonly PropertyData TriggerViewModelProperty = RegisterProperty<WfSettingsViewModel, ITriggerConfigurableViewModel>(x => x.TriggerViewModel);

        private readonly ILanguageService _languageService;

        private readonly ILoginManager _loginManager;
        private readonly ITriggerService _triggerService;

        /// <summary>
        /// "Allgemein" is passed to the base class as the page's caption.
        /// </summary>
        public WfSettingsViewModel(ILanguageService languageService,
            ILoginManager loginManager,
            ITriggerService triggerService) : base("Allgemein")
        {
            _languageService = languageService;

            _loginManager = loginManager;
            _triggerService = triggerService;
        }

        public bool Enabled
        {
            get => GetValue<bool>(EnabledProperty);
            set => SetValue(EnabledProperty, value);
        }

        public ITriggerConfigurableViewModel TriggerViewModel
        {
            get => GetValue<ITriggerConfigurableViewModel>(
                TriggerViewModelProperty);
            set => SetValue(TriggerViewModelProperty, value);
        }
        
        protected override Task InitializeAsync()
        {
            // Reloading discards in-memory setting values so the page always starts from the
            // persisted state.
            Settings.Default.Reload();
            Enabled = Settings.Default.Enabled;

            object trigger = null;
            // A blank or unrecognised stored configuration is replaced by null, letting the
            // trigger editor start without a prior configuration.
            if (_triggerService.CanHandleTriggerConfiguration(Settings.Default.Scheduler) &&
                !string.IsNullOrWhiteSpace(Settings.Default.Scheduler))
                trigger = Settings.Default.Scheduler;

            // These values travel with the trigger into the job's context; WorkflowCheckAddin
            // reads "Tenant" from there to pick the database.
            Action<ITriggerData> triggerDataFunc = x =>
            {
                x.Add("Tenant", _loginManager.LogtinTenant.DB)
                    .Add("UserId", _loginManager.LogtinUser.LogOn);
            };


            // The trigger name embeds the tenant database, e.g. tenant DB "Mandant1" gives
            // CheckJobTrigger_Mandant1, so each tenant gets its own trigger; the job identity
            // matches the name and group the check add-in declares.
            TriggerViewModel = _triggerService.CreateTriggerViewModel(
                _triggerService.CreateTriggerIdentity(
                    $"CheckJobTrigger_{_loginManager.LogtinTenant.DB}", "JtlWawiWorkflowCheck"),
                _triggerService.CreateJobIdentity("CheckJob", "JtlWawiWorkflowCheck"),
                triggerDataFunc, trigger);

            return base.InitializeAsync();
        }

        protected override async Task<bool> SaveAsync()
        {
            if (TriggerViewModel == null)
                return await base.SaveAsync();

            // The trigger configuration is serialized to XML before Settings.Default is written,
            // and InitializeAsync hands that XML back to the editor later.
            var config = TriggerViewModel.TriggerConfiguration;

            var schedulerXml = _triggerService.SerializeTriggerXml(config);

            Settings.Default.Scheduler = schedulerXml;
            Settings.Default.Enabled = Enabled;
            Settings.Default.Save();

            // Requires the trigger view model to implement ISimpleTriggerViewModel; the cast
            // throws otherwise.
            var t = ((ISimpleTriggerViewModel)TriggerViewModel).Trigger;

            // Disabling removes the scheduled trigger, while its XML stays in settings so
            // re-enabling restores the same schedule.
            if (Enabled)
                await t.SaveAsync();
            else
                await t.DeleteAsync();

            return await base.SaveAsync();
        }
    }
}

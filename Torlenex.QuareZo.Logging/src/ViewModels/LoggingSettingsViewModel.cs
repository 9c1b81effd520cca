/*
 * Settings page view model for the logging plugin. It edits the log clean-up schedule and the log
 * rules of the console and database targets. The constructor loads the rules from the database
 * into DefinedRules. InitializeAsync wraps the application settings as Model and builds a trigger
 * view model from the stored scheduler XML. SaveAsync serializes the trigger back into
 * SchedulerConfig, copies the explicit mappings into Model, saves or deletes the trigger, writes
 * the rules back and then saves Model.
 */
using System;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Configuration;
using System.Linq;
using System.Threading.Tasks;
using Catel;
using Catel.Data;
using Catel.IoC;
using Catel.MVVM;
using Catel.Services;
using Common.Logging;
using JetBrains.Annotations;
using Torlenex.Core.TriggerManagement;
using Torlenex.Mvvm;
using Torlenex.Utils.Service;
using Torlenex.QuareZo.Logging.Models;
using Torlenex.QuareZo.Logging.Models.NonEntity;
using Torlenex.QuareZo.Logging.Storage;
using SettingsBase = Torlenex.QuareZo.Logging.Properties.Settings;

namespace Torlenex.QuareZo.Logging.ViewModels
{
    [UsedImplicitly]
    internal class LoggingSettingsViewModel : PluginSettingsViewModel
    {
        #region Fields
        private readonly IApplicationSettingsWrapperService _applicationSettingsWrapperService;
        private readonly IMessageService _messageService;
        private readonly ITriggerService _triggerService;
        /// <summary>
        /// New rows added to DefinedRules take their target Id from lastGuId and their type from
        /// lastGroup. Both start as the first loaded rule's target. With no rules, lastGuId stays
        /// Guid.Empty and lastGroup stays null.
        /// </summary>
        public Guid lastGuId;
        public string lastGroup;

        private static readonly ILog logger = LogManager.GetLogger(typeof(LoggingSettingsViewModel));

        #endregion

        #region Constructors

        public LoggingSettingsViewModel(ITriggerService triggerService, IMessageService messageService,
            IApplicationSettingsWrapperService applicationSettingsWrapperService) : base("Allgemein")
        {
            _triggerService = triggerService;
            _messageService = messageService;
            _applicationSettingsWrapperService = applicationSettingsWrapperService;

            // The rules are loaded synchronously here, so DefinedRules already exists before
            // InitializeAsync runs.
            LoadRulesFromDb();
        }

        /// <summary>
        /// Flat, editable rows, one for each pair of rule and target. A rule linked to both the
        /// console target and the database target appears twice.
        /// </summary>
        public ObservableCollection<DefinedLogCfg> DefinedRules { get; set; }

        /// <summary>
        /// Gets or sets the property value.
        /// </summary>
        public static readonly PropertyData TriggerViewModelProperty = RegisterProperty<LoggingSettingsViewModel, ITriggerConfigurableViewModel>(x => x.TriggerViewModel);

        /// <summary>
        /// Gets or sets the <see cref="ITriggerConfigurableViewModel"/>.
        /// </summary>
        /// <value>The trigger view model.</value>
        public ITriggerConfigurableViewModel TriggerViewModel
        {
            get { return GetValue<ITriggerConfigurableViewModel>(TriggerViewModelProperty); }

            private set { SetValue(TriggerViewModelProperty, value); }
        }

        /// <summary>
        /// Gets or sets the property value.
        /// </summary>
        public static readonly PropertyData MaxAgeInDaysProperty = RegisterProperty<LoggingSettingsViewModel, int>(x => x.MaxAgeInDays);

        /// <summary>
        /// Gets or sets the maximum age of log entries in days.
        /// </summary>
        [ViewModelToModel("Model", "MaxAgeInDays", Mode = ViewModelToModelMode.Explicit)]
        public int MaxAgeInDays
        {
            // The mapping is explicit, so edits stay in the view model until SaveAsync calls
            // UpdateExplicitViewModelToModelMappings and copies them into Model.
            get { return GetValue<int>(MaxAgeInDaysProperty); }
            set { SetValue(MaxAgeInDaysProperty, value); }
        }

        /// <summary>
        /// Gets or sets the property value.
        /// </summary>
        public static readonly PropertyData ModelProperty = RegisterProperty<LoggingSettingsViewModel, ISettingsModel>(x => x.Model);

        /// <summary>
        /// Gets or sets the <see cref="ISettingsModel"/>.
        /// </summary>
        /// <value>The settings.</value>
        [Model]
        public ISettingsModel Model
        {
            get { return GetValue<ISettingsModel>(ModelProperty); }
            private set { SetValue(ModelProperty, value); }
        }

        /// <summary>
        /// Gets or sets the property value.
        /// </summary>
        public static readonly PropertyData SchedulerConfigProperty = RegisterProperty<LoggingSettingsViewModel, string>(x => x.SchedulerConfig);

        /// <summary>
        /// Gets or sets the serialized scheduler configuration.
        /// </summary>
        [ViewModelToModel("Model", "SchedulerConfig", Mode = ViewModelToModelMode.Explicit)]
        public string SchedulerConfig
        {
            // InitializeAsync reads this value after setting Model. SaveAsync overwrites it with
            // freshly serialized trigger XML before the explicit mappings copy it into Model.
            get { return GetValue<string>(SchedulerConfigProperty); }
            set { SetValue(SchedulerConfigProperty, value); }
        }

        /// <summary>
        /// Gets or sets the property value.
        /// </summary>
        public static readonly PropertyData EnabledProperty = RegisterProperty<LoggingSettingsViewModel, bool>(x => x.Enabled);

        /// <summary>
        /// Gets or sets whether the clean up is enabled.
        /// </summary>
        [ViewModelToModel("Model", "CleanUpEnabled", Mode = ViewModelToModelMode.Explicit)]
        public bool Enabled
        {
            // Mapped to CleanUpEnabled. SaveAsync uses it to decide whether the trigger is saved
            // or deleted.
            get { return GetValue<bool>(EnabledProperty); }
            set { SetValue(EnabledProperty, value); }
        }

        #endregion

        #region Methods
        /// <summary>
        /// Returns true in every case. If there is no trigger view model or no Model, only the base
        /// save runs, and rule edits are not written either.
        /// </summary>
        protected override async Task<bool> SaveAsync()
        {
            await base.SaveAsync();

            if (TriggerViewModel == null)
            {
                return true;
            }

            if (Model == null)
            {
                return true;
            }

            // The configuration is serialized to XML so that the next InitializeAsync can rebuild
            // the trigger view model from SchedulerConfig.
            var trCfg = TriggerViewModel.TriggerConfiguration;
            var xml = _triggerService.SerializeTriggerXml(trCfg);
            SchedulerConfig = xml;

            // This must follow the SchedulerConfig assignment, or Model would receive the previous
            // XML.
            UpdateExplicitViewModelToModelMappings();

            // The cast throws InvalidCastException out of SaveAsync if the created view model does
            // not implement ISimpleTriggerViewModel.
            var trigger = ((ISimpleTriggerViewModel)TriggerViewModel).Trigger;
            try
            {
                // When clean-up is enabled the trigger is saved; when it is disabled the trigger
                // is deleted.
                if (Enabled)
                {
                    await trigger.SaveAsync();
                }
                else
                {
                    await trigger.DeleteAsync();
                }
            }
            catch (Exception e)
            {
                // Trigger errors are shown and logged but do not stop the rules and settings from
                // being saved.
                await _messageService.ShowErrorAsync(e);

                logger.ErrorFormat(System.Globalization.CultureInfo.CurrentCulture, "Fehler beim setzen des Triggers. Message: {0}",
                    e, e.Flatten());
            }

            // save every time...
            SaveLogRules();

            // Model is saved last, after the explicit mappings have copied in the new values.
            Model?.Save();

            return true;
        }

        protected override async Task InitializeAsync()
        {
            await base.InitializeAsync().ConfigureAwait(false);

            // Reload discards in-memory setting values, so the wrapper starts from the persisted
            // ones.
            Properties.Settings.Default.Reload();
            Model = _applicationSettingsWrapperService.GenerateWrapper(SettingsBase.Default);

            // trCfg stays null unless the trigger service accepts the stored XML and the XML is
            // non-empty.
            object trCfg = null;
            if (_triggerService.CanHandleTriggerConfiguration(SchedulerConfig))
            {
                if (!string.IsNullOrEmpty(SchedulerConfig))
                {
                    trCfg = SchedulerConfig;
                }
            }

            // The trigger and job identities use fixed names in group LoggingCleanUpGroup, so
            // every save addresses the same scheduled job, which runs LoggingCleanUpJobPlugin. The
            // callback passed here does nothing.
            TriggerViewModel = _triggerService.CreateTriggerViewModel<LoggingCleanUpJobPlugin>(
                _triggerService.CreateTriggerIdentity(
                    string.Format(System.Globalization.CultureInfo.CurrentCulture, "CleanUpLogging"), "LoggingCleanUpGroup"),
                _triggerService.CreateJobIdentity("LoggingCleanUpper", "LoggingCleanUpGroup"),
                true,
                x =>
                {
                }, trCfg
            );
        }

        private void LoadRulesFromDb()
        {
            // The factory is resolved here rather than injected, and one context serves the whole
            // read. lt.LogRules is read while that context is still open.
            var dbContextFactory = this.GetDependencyResolver().Resolve<ILoggingDbContextFactory>();
            using (var db = dbContextFactory.Create())
            {
                DefinedRules = new ObservableCollection<DefinedLogCfg>();
                // Only targets of type ColoredConsole or Database are listed, ordered by name.
                // Rules on other targets are neither shown nor touched on save.
                foreach (var lt in db.LogTargets.Where(x => x.Type == "ColoredConsole" || x.Type == "Database").OrderBy(o => o.Name))
                {
                    foreach (var lr in lt.LogRules)
                    {
                        // Unset level flags become false. Saving then writes an explicit false for
                        // each level, so HasValue is true on every saved rule.
                        DefinedRules.Add(new DefinedLogCfg()
                        {
                            Id = lr.Id,
                            TargetId = lt.Id,
                            LogType = lt.Type,
                            Enabled = lr.Enabled,
                            Pattern = lr.Pattern,
                            Final = lr.Final,
                            Trace = lr.Levels.Trace ?? false,
                            Debug = lr.Levels.Debug ?? false,
                            Info = lr.Levels.Info ?? false,
                            Warn = lr.Levels.Warn ?? false,
                            Error = lr.Levels.Error ?? false,
                            Fatal = lr.Levels.Fatal ?? false
                        });

                    }
                }
            }

            // The handler is attached after the rows are filled, so loaded rows keep their own
            // target and only rows added later are stamped.
            DefinedRules.CollectionChanged += DefinedRules_CollectionChanged;
            var firstRule = DefinedRules.FirstOrDefault();
            if (firstRule != null)
            {
                lastGroup = firstRule.LogType;
                lastGuId = firstRule.TargetId;
            }
        }

        /// <summary>
        /// Inserts or updates each row by rule Id within one context and commits with a single
        /// SaveChanges, so either all rows are written or none. Errors are logged and shown instead
        /// of thrown.
        /// </summary>
        private void SaveLogRules()
        {
            try
            {
                var dbContextFactory = this.GetDependencyResolver().Resolve<ILoggingDbContextFactory>();
                using (var db = dbContextFactory.Create())
                {
                    foreach (var log in DefinedRules)
                    {
                        var lt = db.LogTargets.FirstOrDefault(f => f.Id == log.TargetId);
                        // Rows whose target is not found are skipped, including rows stamped with
                        // an empty lastGuId when no target has that Id.
                        if (lt == null) continue;

                        // The row counts as new for this target when the target has no linked rule
                        // with that Id. The new LogRule reuses the row's Id, so later saves find
                        // it again.
                        if (!lt.LogRules.Any(a => a.Id == log.Id))
                        {
                            var lr = new LogRule()
                            {
                                Id = log.Id,
                                Pattern = log.Pattern,
                                Enabled = log.Enabled,
                                Final = log.Final,
                                Levels = new LogLevels()
                                {
                                    Trace = log.Trace,
                                    Debug = log.Debug,
                                    Info = log.Info,
                                    Warn = log.Warn,
                                    Error = log.Error,
                                    Fatal = log.Fatal
                                }
                            };
                            // Within one context this lookup returns the tracked lt itself, so the
                            // link is added from both sides.
                            lr.LogTargets.Add(db.LogTargets.FirstOrDefault(x => x.Id == log.TargetId));
                            lt.LogRules.Add(lr);
                        }
                        else
                        {
                            // An existing rule is loaded by Id and updated in place. Replacing
                            // Levels writes all six flags at once.
                            var lr = db.LogRules.FirstOrDefault(f => f.Id == log.Id);
                            lr.Pattern = log.Pattern;
                            lr.Enabled = log.Enabled;
                            lr.Final = log.Final;
                            lr.Levels = new LogLevels()
                            {
                                Trace = log.Trace,
                                Debug = log.Debug,
                                Info = log.Info,
                                Warn = log.Warn,
                                Error = log.Error,
                                Fatal = log.Fatal
                            };
                        }
                    }

                    db.SaveChanges();
                }
            }
            catch (Exception e)
            {
                logger.Error("Fehler beim Speichern der Log-Regeln.", e);
                // ShowErrorAsync is not awaited, so SaveLogRules returns before the message is
                // shown.
                _messageService.ShowErrorAsync(e);
            }
        }
        /// <summary>
        /// ObservableCollection.Add raises one event per item, so stamping NewItems[0] covers each
        /// added row. Rows that are removed or replaced are ignored.
        /// </summary>
        private void DefinedRules_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.Action == NotifyCollectionChangedAction.Add)
            {
                var item = (DefinedLogCfg)e.NewItems[0];
                item.TargetId = lastGuId;
                item.LogType = lastGroup;
            }
        }
        #endregion
    }
}

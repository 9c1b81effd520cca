/*
 * Edits the job log plugin's settings, and reports on and clears the job log database.
 * InitializeAsync wraps the application settings in Model. The editable properties map to Model in
 * explicit mode, so they reach it only when SaveAsync pushes them. SaveAsync then also copies each
 * value into the application settings, saves them and refreshes commands and the menu. Two
 * commands each open a fresh context from the job log context factory: one counts compressed and
 * uncompressed entries and sums table sizes, and the other, after a yes/no prompt, runs cleanup
 * SQL returned by a query and then recounts. ValidateFields requires a database name whenever a
 * custom database is selected.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Catel;
using Catel.Data;
using Catel.IoC;
using Catel.MVVM;
using Catel.Reflection;
using Catel.Services;
using Common.Logging;
using Torlenex.Core.Services;
using Torlenex.Mvvm;
using Torlenex.Projects.JobLog.Data;
using Torlenex.Projects.JobLog.Properties;
using Torlenex.Utils.Service;

namespace Torlenex.Projects.JobLog.ViewModels
{
    internal class JobSettingsViewModel : PluginSettingsViewModel
    {
        #region Constructors

        /// <summary>
        /// The string passed to the base constructor is the title of this settings page.
        /// </summary>
        public JobSettingsViewModel() : base("Allgemein")
        {

        }

        #endregion

        #region Properties

        /// <summary>
        /// Registered with a default of false and a change callback, so switching the checkbox on
        /// runs OnUseCustomDatabaseChanged.
        /// </summary>
        public static readonly PropertyData UseCustomDatabaseProperty = RegisterProperty<JobSettingsViewModel, bool>(
            x => x.UseCustomDatabase,
            false,
            (sender, e) => sender.OnUseCustomDatabaseChanged(e));

        /// <summary>
        /// Explicit mode means edits stay in the view model until
        /// UpdateExplicitViewModelToModelMappings copies them to Model in SaveAsync, so cancelling
        /// leaves Model untouched.
        /// </summary>
        [ViewModelToModel("Model", Mode = ViewModelToModelMode.Explicit)]
        public bool UseCustomDatabase
        {
            get { return GetValue<bool>(UseCustomDatabaseProperty); }
            set
            {
                SetValue(UseCustomDatabaseProperty, value);
            }
        }

        public static readonly PropertyData EnabledProperty = RegisterProperty<JobSettingsViewModel, bool>(x => x.Enabled);

        [ViewModelToModel("Model", Mode = ViewModelToModelMode.Explicit)]
        public bool Enabled
        {
            get { return GetValue<bool>(EnabledProperty); }
            set
            {
                SetValue(EnabledProperty, value);
            }
        }

        public static readonly PropertyData HoursToLevel2Property = RegisterProperty<JobSettingsViewModel, int>(x => x.HoursToLevel2);

        /// <summary>
        /// The model property here is HoursToStorageLevel2, not the view model's name, so the
        /// mapping names it explicitly.
        /// </summary>
        [ViewModelToModel("Model", "HoursToStorageLevel2", Mode = ViewModelToModelMode.Explicit)]
        public int HoursToLevel2
        {
            get { return GetValue<int>(HoursToLevel2Property); }
            set
            {
                SetValue(HoursToLevel2Property, value);
            }
        }

        public static readonly PropertyData HoursToLevel3Property = RegisterProperty<JobSettingsViewModel, int>(x => x.HoursToLevel3);

        /// <summary>
        /// Mapped to the model's HoursToStorageLevel3 for the same reason as HoursToLevel2.
        /// </summary>
        [ViewModelToModel("Model", "HoursToStorageLevel3", Mode = ViewModelToModelMode.Explicit)]
        public int HoursToLevel3
        {
            get { return GetValue<int>(HoursToLevel3Property); }
            set
            {
                SetValue(HoursToLevel3Property, value);
            }
        }

        public static readonly PropertyData StoragePathLevel3Property = RegisterProperty<JobSettingsViewModel, string>(x => x.StoragePathLevel3);

        [ViewModelToModel("Model", Mode = ViewModelToModelMode.Explicit)]
        public string StoragePathLevel3
        {
            get { return GetValue<string>(StoragePathLevel3Property); }
            set
            {
                SetValue(StoragePathLevel3Property, value);
            }
        }

        public static readonly PropertyData JobUpdateTimeoutProperty = RegisterProperty<JobSettingsViewModel, int>(x => x.JobUpdateTimeout);

        [ViewModelToModel("Model", Mode = ViewModelToModelMode.Explicit)]
        public int JobUpdateTimeout
        {
            get { return GetValue<int>(JobUpdateTimeoutProperty); }
            set
            {
                SetValue(JobUpdateTimeoutProperty, value);
            }
        }

        public static readonly PropertyData TransferLevel1ToLevel2Property = RegisterProperty<JobSettingsViewModel, bool>(x => x.TransferLevel1ToLevel2);

        [ViewModelToModel("Model", Mode = ViewModelToModelMode.Explicit)]
        public bool TransferLevel1ToLevel2
        {
            get { return GetValue<bool>(TransferLevel1ToLevel2Property); }
            set
            {
                SetValue(TransferLevel1ToLevel2Property, value);
            }
        }

        public static readonly PropertyData TransferLevel2ToLevel3Property = RegisterProperty<JobSettingsViewModel, bool>(x => x.TransferLevel2ToLevel3);

        [ViewModelToModel("Model", Mode = ViewModelToModelMode.Explicit)]
        public bool TransferLevel2ToLevel3
        {
            get { return GetValue<bool>(TransferLevel2ToLevel3Property); }
            set
            {
                SetValue(TransferLevel2ToLevel3Property, value);
            }
        }

        private ICommand _calculateSpaceUsageCommand;
        /// <summary>
        /// Created lazily on first access and then reused, so bindings always see the same command
        /// instance.
        /// </summary>
        public ICommand CalculateSpaceUsageCommand => _calculateSpaceUsageCommand ?? (_calculateSpaceUsageCommand = new TaskCommand(OnCalculateSpaceUsageCommandExecute));

        public static readonly PropertyData DatabaseNameProperty = RegisterProperty<JobSettingsViewModel, string>(x => x.DatabaseName);

        [ViewModelToModel("Model", Mode = ViewModelToModelMode.Explicit)]
        public string DatabaseName
        {
            get { return GetValue<string>(DatabaseNameProperty); }
            set
            {
                SetValue(DatabaseNameProperty, value);
            }
        }

        /// <summary>
        /// The statistics below have private setters and no model mapping; only the space usage
        /// command fills them, and they are never saved.
        /// </summary>
        public static readonly PropertyData CompressedRowsProperty = RegisterProperty<JobSettingsViewModel, int>(x => x.CompressedRows);

        public int CompressedRows
        {
            get { return GetValue<int>(CompressedRowsProperty); }
            private set
            {
                SetValue(CompressedRowsProperty, value);
            }
        }

        public static readonly PropertyData NativeRowsProperty = RegisterProperty<JobSettingsViewModel, int>(x => x.NativeRows);

        public int NativeRows
        {
            get { return GetValue<int>(NativeRowsProperty); }
            private set
            {
                SetValue(NativeRowsProperty, value);
            }
        }

        public static readonly PropertyData SizeInKbProperty = RegisterProperty<JobSettingsViewModel, long>(x => x.SizeInKb);

        public long SizeInKb
        {
            get { return GetValue<long>(SizeInKbProperty); }
            private set
            {
                SetValue(SizeInKbProperty, value);
            }
        }

        public static readonly PropertyData TotalRowsProperty = RegisterProperty<JobSettingsViewModel, long>(x => x.TotalRows);

        public long TotalRows
        {
            get { return GetValue<long>(TotalRowsProperty); }
            private set
            {
                SetValue(TotalRowsProperty, value);
            }
        }

        private ICommand _clearLogCommand;
        /// <summary>
        /// Lazily created like CalculateSpaceUsageCommand.
        /// </summary>
        public ICommand ClearLogCommand => _clearLogCommand ?? (_clearLogCommand = new TaskCommand(OnClearLogCommandExecute));

        #endregion

        private static ILog Logger => LogManager.GetLogger(typeof(JobSettingsViewModel));

        #region Fields

        public static readonly PropertyData ModelProperty = RegisterProperty<JobSettingsViewModel, ISettingsModel>(x => x.Model);

        /// <summary>
        /// Marks the wrapped settings object as this view model's model, so the ViewModelToModel
        /// mappings above resolve against it.
        /// </summary>
        [Model]
        public ISettingsModel Model
        {
            get { return GetValue<ISettingsModel>(ModelProperty); }
            private set { SetValue(ModelProperty, value); }
        }

        #endregion

        #region Methods

        #region AutomaticValidation

        /// <summary>
        /// Only turning the option on matters: with a blank name it fills in a default so
        /// validation passes at once. Turning it off keeps whatever name was entered.
        /// </summary>
        private void OnUseCustomDatabaseChanged(AdvancedPropertyChangedEventArgs e)
        {
            if (!UseCustomDatabase)
                return;

            if (string.IsNullOrWhiteSpace(DatabaseName))
                DatabaseName = "QuareZoJobLog";
        }

        #endregion

        #region Overrides

        /// <summary>
        /// If no model was set, the base result is returned and nothing is persisted.
        /// </summary>
        protected override async Task<bool> SaveAsync()
        {
            var returnValue = await base.SaveAsync();

            if (Model == null)
                return returnValue;

            // Needed before Model.Save, because the explicit mappings would otherwise leave Model
            // holding the old values.
            this.UpdateExplicitViewModelToModelMappings();

            Model.Save();

            // The same values are also written straight to the application settings, because the
            // whole set is saved in one call below.
            Settings.Default.Enabled = Enabled;
            Settings.Default.HoursToStorageLevel2 = HoursToLevel2;
            Settings.Default.HoursToStorageLevel3 = HoursToLevel3;
            Settings.Default.JobUpdateTimeout = JobUpdateTimeout;
            Settings.Default.StoragePathLevel3 = StoragePathLevel3;
            Settings.Default.TransferLevel1ToLevel2 = TransferLevel1ToLevel2;
            Settings.Default.TransferLevel2ToLevel3 = TransferLevel2ToLevel3;
            Settings.Default.DatabaseName = DatabaseName;
            Settings.Default.UseCustomDatabase = UseCustomDatabase;
            Settings.Default.Save();

            // Re-evaluating commands and refreshing the menu lets items that depend on these
            // settings pick up the new values.
            var commandManager = this.GetDependencyResolver().Resolve<ICommandManager>();
            commandManager.InvalidateCommands();

            var menu = this.GetDependencyResolver().Resolve<IMenuController>();
            menu.Refresh();

            return returnValue;
        }

        /// <summary>
        /// Uses its own context for this run and disposes it at the end.
        /// </summary>
        private async Task OnCalculateSpaceUsageCommandExecute()
        {
            using (var ctx = this.GetDependencyResolver().Resolve<IJobLogContextFactory>().Create())
            {
                // Job entries whose log is stored compressed.
                CompressedRows = await ctx.JobEntries.CountAsync(x => x.CompressedLog != null);
                var jobEntries = ctx.JobEntries;
                var jobLogEntries = ctx.JobLogEntries;
                // Log rows that belong to jobs whose log is not compressed, counted through the
                // join on the job id.
                NativeRows = await (
                        from t in jobEntries
                        join l in jobLogEntries on t.Id equals l.JobEntry.Id
                        where t.CompressedLog == null
                        select l)
                    .CountAsync();

                // The size query text comes from resources; columns are matched to TableSize
                // properties by name.
                TableSize[] spaceUsed = await ctx.Database.SqlQuery<TableSize>(Resources.GetJobLogDbSize).ToArrayAsync();

                // Only tables in the Torlenex schema with one of the names below count, so the
                // totals cover the job log tables and ignore everything else the size query
                // reports.
                spaceUsed = spaceUsed.Where(x => x.SchemaName == "Torlenex").ToArray();
                string[] tables = { "JobEntries", "JobLogEntries", "JobLogEntryCategories", "JobLogEntryErrors", "JobLogEntryProductFilters", "JobLogEntryProducts", "JobLogEntryAnonymousObject" };

                spaceUsed = spaceUsed.Where(x => tables.Contains(x.TableName)).ToArray();

                // Sums over the filtered rows, so tables outside the list add nothing, and no
                // matching rows give zero. For example, two tables using 100 KB and 250 KB give
                // 350.
                SizeInKb = spaceUsed.Sum(x => x.UsedSpaceKb);
                TotalRows = spaceUsed.Sum(x => x.RowCounts);
            }
        }

        /// <summary>
        /// Nothing is deleted unless the user answers Yes in the prompt.
        /// </summary>
        private async Task OnClearLogCommandExecute()
        {
            MessageResult result = await this.GetDependencyResolver().Resolve<IMessageService>().ShowAsync("Sind Sie sicher? Das Löschen kann nicht rückgängig gemacht werden.", "QuareZo", MessageButton.YesNo, MessageImage.Question);
            if (result != MessageResult.Yes)
                return;

            try
            {
                await ClearLog();

                // Recounting afterwards refreshes the shown statistics to reflect the cleared
                // tables.
                await OnCalculateSpaceUsageCommandExecute();
            }
            catch (Exception ex)
            {
                // Errors from clearing or recounting are logged and shown to the user, not
                // rethrown, so the command itself completes normally.
                Logger.ErrorFormat("Fehler beim Löschen des Logs. Message: {0}", ex, ex.Flatten());
                await this.GetDependencyResolver().Resolve<IMessageService>().ShowErrorAsync($"Fehler beim Löschen des Logs. Nachricht: {ex.Message}", "QuareZo");
            }
        }

        private async Task ClearLog()
        {
            using (var ctx = this.GetDependencyResolver().Resolve<IJobLogContextFactory>().Create())
            {
                // The resource query returns rows of SQL text. Each row is split on semicolons
                // with empty pieces dropped, so "A;B;" yields the two commands A and B.
                var sqlCommands = (await ctx.Database.SqlQuery<PreGeneratedSql>(Resources.ClearLogDatabase).ToArrayAsync()).SelectMany(x => x.Sql.Split(new string[] { ";" }, StringSplitOptions.RemoveEmptyEntries)).ToArray();

                foreach (string command in sqlCommands)
                {
                    // Commands run one at a time in the order returned, each as its own call.
                    await ctx.Database.ExecuteSqlCommandAsync(command);
                }
            }
        }

        /// <summary>
        /// Adds a field error to DatabaseName, where the UI shows it next to the name field.
        /// </summary>
        protected override void ValidateFields(List<IFieldValidationResult> validationResults)
        {

            // This checks the current UseCustomDatabase value, so the rule follows the checkbox
            // as it is now rather than what was last stored.
            if (UseCustomDatabase && string.IsNullOrWhiteSpace(DatabaseName))
                validationResults.Add(FieldValidationResult.CreateError(DatabaseNameProperty, "Bitte Datenbank Name angeben"));


            // Base validation still runs after the custom rule, so its results are added to the
            // same list.
            base.ValidateFields(validationResults);
        }

        protected override Task InitializeAsync()
        {
            // Model wraps the application settings object that SaveAsync also writes to directly.
            Model = this.GetDependencyResolver().Resolve<IApplicationSettingsWrapperService>().GenerateWrapper(Settings.Default);
            Settings.Default.Reload();

            return base.InitializeAsync();
        }

        #endregion

        #endregion

        /// <summary>
        /// Row shape for the cleanup query: each row carries one block of SQL text.
        /// </summary>
        private class PreGeneratedSql
        {
            public string Sql { get; set; }
        }

        /// <summary>
        /// Row shape for the size query. Only SchemaName, TableName, UsedSpaceKb and RowCounts feed
        /// the totals above.
        /// </summary>
        private class TableSize
        {
            public string TableName { get; set; }
            public string SchemaName { get; set; }
            public long RowCounts { get; set; }
            public long TotalSpaceKb { get; set; }
            public long UsedSpaceKb { get; set; }
            public long UnusedSpaceKb { get; set; }
        }
    }
}

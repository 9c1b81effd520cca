/*
 * Lists job log entries in a Telerik grid and filters them by date window and by compression, in a
 * Catel workspace view model. InitializeAsync builds a QueryableEntityCollectionView over the
 * Entity Framework context created in the constructor. OnFilterDateChanged rewrites that view's
 * filter descriptors whenever FilterDate, SelectedDateFilter or a storage-level flag changes,
 * through the callbacks registered with those properties. The selected date filter also decides
 * whether a date can be picked and how it is shown, and the previous and next commands step
 * FilterDate by the unit of that filter. Closing disposes the level storages, then the context and
 * the view.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Catel;
using Catel.Collections;
using Catel.Data;
using Catel.IoC;
using Catel.MVVM;
using Catel.Services;
using Catel.Threading;
using Telerik.Windows.Data;
using Torlenex.Mvvm;
using Torlenex.Projects.JobLog.Data;
using Torlenex.Projects.JobLog.Properties;
using Torlenex.Projects.JobLog.ServiceImpl;
using Torlenex.Projects.JobLog.Storages;
using SettingsHelper = Torlenex.Projects.JobLog.Properties.Settings;
using LogManager = Common.Logging.LogManager;
using JobLogEntryModel = Torlenex.Projects.JobLog.Data.JobEntryView;

namespace Torlenex.Projects.JobLog.ViewModels
{
    internal class JobOverviewViewModel : WorkspaceViewModel, IDisposable
    {
        #region Fields

        /// <summary>
        /// The default format matches the FilterDay mode; OnSelectedDateFilterChanged replaces it
        /// only for the year, month and day modes, so after a switch to a rolling window the last
        /// format stays.
        /// </summary>
        public static readonly PropertyData SelectedDateFormatProperty = RegisterProperty<JobOverviewViewModel, string>(model => model.SelectedDateFormat, () => "dd.MM.yyyy", null, true, true, true);

        public static readonly PropertyData CanSelectDateProperty = RegisterProperty<JobOverviewViewModel, bool>(model => model.CanSelectDate, false, null, true, true, true);
        /// <summary>
        /// The default comes from a factory, so each instance starts at the day it was created; any
        /// change re-runs OnFilterDateChanged against the current view.
        /// </summary>
        public static readonly PropertyData FilterDateProperty = RegisterProperty<JobOverviewViewModel, DateTime>(model => model.FilterDate, () => DateTime.Today, (s, e) => s.OnFilterDateChanged(), true, true, true);

        /// <summary>
        /// Changing the selection runs OnSelectedDateFilterChanged, which sets the picker state and
        /// then refilters.
        /// </summary>
        public static readonly PropertyData SelectedDateFilterProperty = RegisterProperty<JobOverviewViewModel, ComboBoxViewModel<DateFormatFilter>>(model => model.SelectedDateFilter, default(ComboBoxViewModel<DateFormatFilter>), (s, e) => s.OnSelectedDateFilterChanged(), true, true, true);

        /// <summary>
        /// True by default, so compressed entries are included; toggling it refilters through
        /// OnFilterDateChanged.
        /// </summary>
        public static readonly PropertyData ReturnFromLevel2StorageProperty = RegisterProperty<JobOverviewViewModel, bool>(x => x.ReturnFromLevel2Storage, true, (x, _) => x.OnFilterDateChanged(), true, true, true);

        public static readonly PropertyData ReturnFromLevel3StorageProperty = RegisterProperty<JobOverviewViewModel, bool>(x => x.ReturnFromLevel3Storage, false, (x, _) => x.OnFilterDateChanged(), true, true, true);


        /// <summary>
        /// Created through a factory so each view model has its own list; automatic dispatch raises
        /// the collection's change notifications on the UI thread.
        /// </summary>
        public static readonly PropertyData AvailableDateFiltersProperty = RegisterProperty<JobOverviewViewModel, ObservableCollection<ComboBoxViewModel<DateFormatFilter>>>(x => x.AvailableDateFilters, () => new FastObservableCollection<ComboBoxViewModel<DateFormatFilter>>
        {
            AutomaticallyDispatchChangeNotifications = true
        }, null, true, true, true);

        public static readonly PropertyData LogEntriesViewProperty = RegisterProperty<JobOverviewViewModel, QueryableCollectionView>(x => x.LogEntriesView, default(QueryableCollectionView), null, true, true, true);

        public static readonly PropertyData SelectedJobEntryViewProperty = RegisterProperty<JobOverviewViewModel, JobEntryView>(x => x.SelectedJobEntryView, default(JobEntryView), null, true, true, true);

        private ICommand _openDetailsCommand;

        private ICommand _switchToNextDateCommand;

        private ICommand _switchToPreviousDateCommand;
        private readonly JobLogContext _ctx;
        /// <summary>
        /// One storage service per level, filled in the constructor and disposed in CloseAsync.
        /// </summary>
        private readonly IDictionary<JobLogStorageTypes, IJobLogStorageService> _levelStorages;
        #endregion

        #region CTor

        public JobOverviewViewModel()
        {
            _levelStorages = new Dictionary<JobLogStorageTypes, IJobLogStorageService>();
            _levelStorages.Add(JobLogStorageTypes.Level1DatabaseStorage, JobLogStorageTypes.GetStorage(JobLogStorageTypes.Level1DatabaseStorage));
            _levelStorages.Add(JobLogStorageTypes.Level2CompressedDatabaseStorage, JobLogStorageTypes.GetStorage(JobLogStorageTypes.Level2CompressedDatabaseStorage));
            _levelStorages.Add(JobLogStorageTypes.Level3FileSystemStorage, JobLogStorageTypes.GetStorage(JobLogStorageTypes.Level3FileSystemStorage));
                                           
            try
            {
                // Builds one combo box entry per DateFormatFilter value and preselects Last30Days;
                // if this reaches OnFilterDateChanged, LogEntriesView is still null, so nothing is
                // filtered yet. Any exception in this step is caught and construction continues.
                var items = ComboBoxViewModelHelper.GenerateViewModels<DateFormatFilter>();
                AvailableDateFilters.AddRange(items);
                SelectedDateFilter = ComboBoxViewModelHelper.ElementFor(AvailableDateFilters, DateFormatFilter.Last30Days);
            }
            catch (Exception)
            { }
                                            
           // The context lives as long as the view model: InitializeAsync queries it and Dispose
           // releases it.
           _ctx = this.GetDependencyResolver().Resolve<IJobLogContextFactory>().Create();

        }
        #endregion

        #region Properties

        /// <summary>
        /// Expression-bodied, so the logger is looked up again on every access.
        /// </summary>
        private static Common.Logging.ILog logger => LogManager.GetLogger(typeof(JobOverviewViewModel));

        /// <summary>
        /// Assigned once in InitializeAsync; until then it is null, which OnFilterDateChanged and
        /// Dispose both check for.
        /// </summary>
        public QueryableCollectionView LogEntriesView
        {
            get { return GetValue<QueryableCollectionView>(LogEntriesViewProperty); }
            private set { SetValue(LogEntriesViewProperty, value); }
        }


        public bool ReturnFromLevel2Storage
        {
            get { return GetValue<bool>(ReturnFromLevel2StorageProperty); }
            set { SetValue(ReturnFromLevel2StorageProperty, value); }
        }

        public bool ReturnFromLevel3Storage
        {
            get { return GetValue<bool>(ReturnFromLevel3StorageProperty); }
            set { SetValue(ReturnFromLevel3StorageProperty, value); }
        }




        public override string Title => "Import Job Logs";

        public string SelectedDateFormat
        {
            get { return GetValue<string>(SelectedDateFormatProperty); }
            set { SetValue(SelectedDateFormatProperty, value); }
        }

        public bool CanSelectDate
        {
            get { return GetValue<bool>(CanSelectDateProperty); }
            set { SetValue(CanSelectDateProperty, value); }
        }

        public DateTime FilterDate
        {
            get { return GetValue<DateTime>(FilterDateProperty); }
            set { SetValue(FilterDateProperty, value); }
        }
        /// <summary>
        /// Commands are created on first access and then cached in their backing fields.
        /// </summary>
        public ICommand SwitchToPreviousDateCommand => _switchToPreviousDateCommand ?? (_switchToPreviousDateCommand = new Command(OnSwitchToPreviousDateCommandExecute));

        public ICommand SwitchToNextDateCommand => _switchToNextDateCommand ?? (_switchToNextDateCommand = new Command(OnSwitchToNextDateCommandExecute));

        public ComboBoxViewModel<DateFormatFilter> SelectedDateFilter
        {
            get { return GetValue<ComboBoxViewModel<DateFormatFilter>>(SelectedDateFilterProperty); }
            set { SetValue(SelectedDateFilterProperty, value); }
        }

        /// <summary>
        /// Get-only; its entries are added in the constructor.
        /// </summary>
        public ObservableCollection<ComboBoxViewModel<DateFormatFilter>> AvailableDateFilters
        {
            get { return GetValue<ObservableCollection<ComboBoxViewModel<DateFormatFilter>>>(AvailableDateFiltersProperty); }
        }

        public ICommand OpenDetailsCommand
        {
            // A TaskCommand, because opening the details returns a Task.
            get { return _openDetailsCommand ?? (_openDetailsCommand = new TaskCommand(OnOpenDetailsCommandExecute)); }
        }

        /// <summary>
        /// Read by OnOpenDetailsCommandExecute, which does nothing while it is null.
        /// </summary>
        public JobEntryView SelectedJobEntryView
        {
            get { return GetValue<JobEntryView>(SelectedJobEntryViewProperty); }
            set { SetValue(SelectedJobEntryViewProperty, value); }
        }
        #endregion


        /// <summary>
        /// Read from application settings on every access, not cached.
        /// </summary>
        public bool Level2StorageActive => global::Torlenex.Projects.JobLog.Properties.Settings.Default.TransferLevel1ToLevel2;
        public bool Level3StorageActive => global::Torlenex.Projects.JobLog.Properties.Settings.Default.TransferLevel2ToLevel3;




        #region IDisposable Implementation

        /// <summary>
        /// Releases the context and the grid view; the null checks cover a view that
        /// InitializeAsync never assigned. The level storages are disposed separately in
        /// CloseAsync.
        /// </summary>
        public void Dispose()
        {
            _ctx?.Dispose();
            LogEntriesView?.Dispose();
        }


        #endregion

        #region Protected Methods

        /// <summary>
        /// Close Task
        /// </summary>
        protected override Task CloseAsync()
        {
            // Each storage service is cast to IDisposable and disposed before the base close
            // starts.
            foreach (var item in _levelStorages)
                ((IDisposable)item.Value).Dispose();

            var baseCloseTask = base.CloseAsync();
            // The base close and Dispose run at the same time, Dispose on a thread-pool thread;
            // the returned task completes once both have finished.
            return Task.WhenAll(baseCloseTask, Task.Run(() =>
            {
                Dispose();
            }));
        }
        #endregion

        protected override async Task InitializeAsync()
        {
            await Task.Delay(200);
            // The grid's view over the job entries, with the selected date filter applied.
            var view = new QueryableEntityCollectionView<JobEntryView>(((System.Data.Entity.Infrastructure.IObjectContextAdapter)_ctx).ObjectContext, nameof(JobLogContext.JobEntriesView), null);
            // Filters are applied to the local view before it is assigned, so LogEntriesView is
            // published already filtered; without the argument the call would return early because
            // LogEntriesView is still null.
            OnFilterDateChanged(view);
            LogEntriesView = view;
          }


        /// <summary>
        /// Does nothing without a selection. Otherwise it passes the entry id to IProtocolService
        /// together with a storage from JobLogStorageTypes.GetStorage: level 2 for compressed
        /// entries and level 1 for all others. It does not use _levelStorages.
        /// </summary>
        private Task OnOpenDetailsCommandExecute()
        {
            var entry = SelectedJobEntryView;
            if (entry == null)
                return TaskHelper.Completed;
            return this.GetDependencyResolver().Resolve<IProtocolService>().OpenJobDetails(entry.Id, JobLogStorageTypes.GetStorage(entry.IsCompressed ? JobLogStorageTypes.Level2CompressedDatabaseStorage : JobLogStorageTypes.Level1DatabaseStorage));
        }


        /// <summary>
        /// Rebuilds the view's filter descriptors from the compression flag and the date filter.
        /// InitializeAsync passes a view so it can filter it before publishing it; callers that
        /// pass nothing use LogEntriesView, and while that is null the call does nothing.
        /// </summary>
        private void OnFilterDateChanged(QueryableCollectionView view = null)
        {
            view = view ?? LogEntriesView;
            if (view is null)
                return;

            // DeferRefresh batches all descriptor removals and additions into a single refresh
            // when the using block ends.
            using (view.DeferRefresh())
            {
                // When compressed entries are wanted, every IsCompressed descriptor is removed;
                // otherwise one requiring IsCompressed to be false is added.
                if (ReturnFromLevel2Storage)
                {
                    var items = view.FilterDescriptors.OfType<FilterDescriptor>().Where(t => t.Member == nameof(JobLogEntryModel.IsCompressed)).ToArray();
                    if (items.Any())
                        view.FilterDescriptors.RemoveRange(items);
                }
                else
                {
                    view.FilterDescriptors.Add(new FilterDescriptor(nameof(JobLogEntryModel.IsCompressed), FilterOperator.IsEqualTo, false));
                }


                // Works on a copy of FilterDate. The first switch moves it back only for the
                // rolling windows, then each known mode falls through to the FilterYear block,
                // which clears every StartDate, Year, Month and Day descriptor so that date modes
                // never stack.
                var filterdate = FilterDate;
                switch (SelectedDateFilter.GetValue())
                {
                    case DateFormatFilter.Last30Days:
                        // With FilterDate at today, Last30Days sets filterdate to the day 30 days
                        // earlier, and the second switch keeps entries whose StartDate is on or
                        // after that day.
                        filterdate = filterdate.AddDays(-30);
                        goto case DateFormatFilter.FilterYear;
                    case DateFormatFilter.Last90Days:
                        filterdate = filterdate.AddDays(-90);
                        goto case DateFormatFilter.FilterYear;
                    case DateFormatFilter.Last360Days:
                        filterdate = filterdate.AddDays(-360);
                        goto case DateFormatFilter.FilterYear;
                    case DateFormatFilter.FilterYear:
                    case DateFormatFilter.FilterMonth:
                    case DateFormatFilter.FilterDay:
                    case DateFormatFilter.Deactivate:
                        {
                            var starts = view.FilterDescriptors.OfType<FilterDescriptor>().Where(t => t.Member == nameof(JobLogEntryModel.StartDate)).ToArray();
                            if (starts.Any())
                                view.FilterDescriptors.RemoveRange(starts);
                            var years = view.FilterDescriptors.OfType<FilterDescriptor>().Where(t => t.Member == nameof(JobLogEntryModel.Year)).ToArray();
                            if (years.Any())
                                view.FilterDescriptors.RemoveRange(years);
                            var months = view.FilterDescriptors.OfType<FilterDescriptor>().Where(t => t.Member == nameof(JobLogEntryModel.Month)).ToArray();
                            if (months.Any())
                                view.FilterDescriptors.RemoveRange(months);
                            var days = view.FilterDescriptors.OfType<FilterDescriptor>().Where(t => t.Member == nameof(JobLogEntryModel.Day)).ToArray();
                            if (days.Any())
                                view.FilterDescriptors.RemoveRange(days);
                            break; }
                    default:
                        // A filter value outside these cases throws here, before any date
                        // descriptor is added.
                        throw new ArgumentOutOfRangeException();

                }
                // Adds the descriptors for the selected mode; Deactivate adds none, so only a
                // compression descriptor can remain.
                switch (SelectedDateFilter.GetValue())
                {
                    case DateFormatFilter.Last30Days:
                    case DateFormatFilter.Last90Days:
                    case DateFormatFilter.Last360Days:
                        view.FilterDescriptors.Add(new FilterDescriptor(nameof(JobLogEntryModel.StartDate), FilterOperator.IsGreaterThanOrEqualTo, filterdate));
                        break;
                    case DateFormatFilter.FilterYear:
                        // FilterYear matches on the Year member only, and the collection's logical
                        // operator keeps whatever value it last had.
                        view.FilterDescriptors.Add(new FilterDescriptor(nameof(JobLogEntryModel.Year), FilterOperator.IsEqualTo, filterdate.Year));
                        break;
                    case DateFormatFilter.FilterMonth:
                        view.FilterDescriptors.Add(new FilterDescriptor(nameof(JobLogEntryModel.Year), FilterOperator.IsEqualTo, filterdate.Year));
                        view.FilterDescriptors.Add(new FilterDescriptor(nameof(JobLogEntryModel.Month), FilterOperator.IsEqualTo, filterdate.Month));
                        // Year and Month must both match: a FilterDate in March of some year keeps
                        // only March of that year. The And operator applies to the whole
                        // descriptor collection, including any IsCompressed descriptor.
                        view.FilterDescriptors.LogicalOperator = FilterCompositionLogicalOperator.And;
                        break;
                    case DateFormatFilter.FilterDay:
                        view.FilterDescriptors.Add(new FilterDescriptor(nameof(JobLogEntryModel.Year), FilterOperator.IsEqualTo, filterdate.Year));
                        view.FilterDescriptors.Add(new FilterDescriptor(nameof(JobLogEntryModel.Month), FilterOperator.IsEqualTo, filterdate.Month));
                        view.FilterDescriptors.Add(new FilterDescriptor(nameof(JobLogEntryModel.Day), FilterOperator.IsEqualTo, filterdate.Day));
                        // All three parts must match, so only entries from the exact day of
                        // filterdate remain.
                        view.FilterDescriptors.LogicalOperator = FilterCompositionLogicalOperator.And;
                        break;
                    case DateFormatFilter.Deactivate:
                        break;
                    default:
                        throw new ArgumentOutOfRangeException();
                }
            }


        }


        /// <summary>
        /// Steps FilterDate by value units of the active mode, and assigning FilterDate fires its
        /// callback, which refilters. Rolling windows and Deactivate leave the date unchanged.
        /// AddMonths clamps the day: the 31st stepped into a 30-day month becomes the 30th, and
        /// later steps keep the 30th.
        /// </summary>
        private void ChangeDate(int value)
        {
            switch (SelectedDateFilter.GetValue())
            {
                case DateFormatFilter.FilterYear:
                    FilterDate = FilterDate.AddYears(value);
                    break;
                case DateFormatFilter.FilterMonth:
                    FilterDate = FilterDate.AddMonths(value);
                    break;
                case DateFormatFilter.FilterDay:
                    FilterDate = FilterDate.AddDays(value);
                    break;
            }
        }

        /// <summary>
        /// Backs SwitchToPreviousDateCommand by stepping one unit earlier.
        /// </summary>
        private void OnSwitchToPreviousDateCommandExecute()
        {
            ChangeDate(-1);
        }
        /// <summary>
        /// Enables the date picker only for the year, month and day modes and gives it a display
        /// format of matching precision. Rolling windows and Deactivate disable the picker without
        /// changing the format. The final OnFilterDateChanged applies the new mode at once.
        /// </summary>
        private void OnSelectedDateFilterChanged()
        {
            switch (SelectedDateFilter.GetValue())
            {
                case DateFormatFilter.Last30Days:
                case DateFormatFilter.Last90Days:
                case DateFormatFilter.Last360Days:
                    CanSelectDate = false;
                    break;
                case DateFormatFilter.FilterYear:
                    CanSelectDate = true;
                    SelectedDateFormat = "yyyy";
                    break;
                case DateFormatFilter.FilterMonth:
                    CanSelectDate = true;
                    SelectedDateFormat = "MM.yyyy";
                    break;
                case DateFormatFilter.FilterDay:
                    CanSelectDate = true;
                    SelectedDateFormat = "dd.MM.yyyy";
                    break;
                case DateFormatFilter.Deactivate:
                    CanSelectDate = false;
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }
            OnFilterDateChanged();
        }

        /// <summary>
        /// Backs SwitchToNextDateCommand by stepping one unit later.
        /// </summary>
        private void OnSwitchToNextDateCommandExecute()
        {
            ChangeDate(1);
        }
    }
}

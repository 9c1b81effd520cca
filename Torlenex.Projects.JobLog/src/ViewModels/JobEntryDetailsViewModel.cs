using System;
using System.ComponentModel;
using System.Threading;
using System.Threading.Tasks;
using Catel.Data;
using Torlenex.Mvvm;
using Torlenex.Projects.JobLog.Data;
using Torlenex.Projects.JobLog.Storages;

namespace Torlenex.Projects.JobLog.ViewModels
{
    /// <summary>
    /// Workspace for one job: the job and its log entries, read from the storage level the job lies in.
    /// Opened by ProtocolService (GetJobDetailsViewModel / OpenJobDetails, which pass the job id
    /// and the storage) and JobOverviewViewModel; the storage is owned by this view model and disposed on close.
    /// </summary>
    internal class JobEntryDetailsViewModel : WorkspaceViewModel
    {
        public static readonly PropertyData JobProperty = RegisterProperty<JobEntryDetailsViewModel, JobEntry>(x => x.Job);

        public static readonly PropertyData LogEntriesProperty = RegisterProperty<JobEntryDetailsViewModel, ICollectionView>(x => x.LogEntries);

        private readonly Guid _jobId;
        private readonly IJobLogStorageService _jobLogStorageService;

        public JobEntryDetailsViewModel(Guid jobId, IJobLogStorageService jobLogStorageService)
        {
            _jobId = jobId;
            _jobLogStorageService = jobLogStorageService ?? throw new ArgumentNullException(nameof(jobLogStorageService));
        }

        public override string Title => Job == null ? "Job Log" : "Job Log: " + Job.Header;

        public JobEntry Job
        {
            get { return GetValue<JobEntry>(JobProperty); }
            private set { SetValue(JobProperty, value); }
        }

        public ICollectionView LogEntries
        {
            get { return GetValue<ICollectionView>(LogEntriesProperty); }
            private set { SetValue(LogEntriesProperty, value); }
        }

        protected override async Task InitializeAsync()
        {
            await base.InitializeAsync();

            Job = await _jobLogStorageService.LoadJob(_jobId, CancellationToken.None);
            LogEntries = _jobLogStorageService.CreateCollectionView(_jobId, CancellationToken.None);
        }

        protected override Task CloseAsync()
        {
            _jobLogStorageService.Dispose();
            return base.CloseAsync();
        }
    }
}

/*
 * Opens the job log views in the application workspace and prepares the job log database. The two
 * Get methods build view models through Catel's type factory, and the two Open methods hand those
 * factory calls to the visualizer service as workspace builders. Initialize runs the database
 * initializer on a pool thread through a short-lived context that is disposed right after.
 */
using System;
using System.Threading.Tasks;
using Catel.IoC;
using Catel.MVVM;
using Torlenex.Core.Services;
using Torlenex.Mvvm;
using Torlenex.Projects.JobLog.Data;
using Torlenex.Projects.JobLog.Storages;
using Torlenex.Projects.JobLog.ViewModels;

namespace Torlenex.Projects.JobLog.ServiceImpl
{
    internal class ProtocolService : Catel.Services.ServiceBase, IProtocolService
    {
        private readonly IJobLogContextFactory _jobLogContextFactory;
        private readonly IVisualizerService _visualizerService;

        public ProtocolService(IVisualizerService visualizerService,
            IJobLogContextFactory jobLogContextFactory)
        {
            if (visualizerService == null)
            {
                throw new ArgumentNullException(nameof(visualizerService));
            }

            _visualizerService = visualizerService;
            _jobLogContextFactory = jobLogContextFactory;
        }

        public IViewModel GetJobDetailsViewModel(Guid jobId,
            IJobLogStorageService jobLogStorageService)
        {
            if (jobLogStorageService == null)
            {
                throw new ArgumentNullException(nameof(jobLogStorageService));
            }

            // jobId and the storage service fill the view model's matching constructor parameters;
            // any remaining ones are resolved from the dependency container.
            return this.GetTypeFactory()
                .CreateInstanceWithParametersAndAutoCompletion<JobEntryDetailsViewModel>(jobId,
                    jobLogStorageService);
        }

        public IViewModel GetJobOverviewViewModel()
        {
            return this.GetTypeFactory()
                .CreateInstanceWithParametersAndAutoCompletion<JobOverviewViewModel>();
        }

        public Task Initialize()
        {
            return Task.Run(() =>
            {
                using (var context = _jobLogContextFactory.Create())
                {
                    // Passing false runs the initializer only if it has not already run for this
                    // context type in the current application domain.
                    context.Database.Initialize(false);
                }
            });
        }

        public Task OpenJobDetails(Guid jobId, IJobLogStorageService jobLogStorageService)
        {
            if (jobLogStorageService == null)
            {
                throw new ArgumentNullException(nameof(jobLogStorageService));
            }

            // The builder yields null when the created view model is not an IWorkspaceViewModel,
            // because of the as cast.
            return _visualizerService.ChangeWorkspaceAsync(() =>
                GetJobDetailsViewModel(jobId, jobLogStorageService) as IWorkspaceViewModel);
        }

        public Task OpenJobOverview()
        {
            // The workspace change happens synchronously here; the returned task does no work and
            // only gives awaiting callers something to await.
            _visualizerService.ChangeWorkspace(() =>
                GetJobOverviewViewModel() as IWorkspaceViewModel);
            return Task.Run(() => { });
        }
    }
}

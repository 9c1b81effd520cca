/*
 * Contract for opening the job overview and the detail view of a single job, or for getting their
 * view models. Job details are read through the storage service that is passed in.
 */
using System;
using System.Threading.Tasks;
using Catel.MVVM;
using Catel.Services;
using Torlenex.Projects.JobLog.Storages;

namespace Torlenex.Projects.JobLog.ServiceImpl
{
    internal interface IProtocolService : IService
    {
        Task OpenJobOverview();

        IViewModel GetJobOverviewViewModel();

        Task OpenJobDetails(Guid jobId, IJobLogStorageService jobLogStorageService);

        IViewModel GetJobDetailsViewModel(Guid jobId, IJobLogStorageService jobLogStorageService);

        Task Initialize();
    }
}

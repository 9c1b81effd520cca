/*
 * Abstract base for product sessions. It holds the source service, the calculation service and the
 * availability repository given at construction, and leaves TotalItems to subclasses. Session
 * start-up goes through InitializeSessionAsync. That method awaits the InitializeSession hook,
 * which returns a completed task unless a subclass overrides it, and then reports true.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

using Catel;
using Catel.Threading;

using Torlenex.Projects.SupplyConnect.Storage.Repository;

namespace Torlenex.Projects.SupplyConnect.Plugins
{
    public abstract class BaseProductSession : Disposable, IProductSession
    {
        #region Constructors

        protected BaseProductSession(SourceBaseService service, ICalculationService calculationService, IAvailabilityRepository availabilityRepository)
        {
            if (service == null)
            {
                throw new ArgumentNullException("service");
            }
            if (calculationService == null)
            {
                throw new ArgumentNullException("calculationService");
            }

            // Unlike the two services above, the availability repository is not null-checked, so
            // AvailabilityRepository can be null in subclasses.
            AvailabilityRepository = availabilityRepository;

            Service = service;
            CalculationService = calculationService;
        }

        #endregion Constructors

        #region Properties
        protected IAvailabilityRepository AvailabilityRepository { get; }

        public abstract int TotalItems { get; }
        protected SourceBaseService Service { get; private set; }
        protected ICalculationService CalculationService { get; private set; }

        #endregion
        #region IProductSession Members

        [ObsoleteEx(ReplacementTypeOrMember = "InitializeSessionAsync", TreatAsErrorFromVersion = "2.0", RemoveInVersion = "2.1", ChangeMessage = "Use `InitializeSessionAsync` instead. Will be removed in version 1.7.0.", IsRemoved = true)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public virtual Task InitializeSession()
        {
            return TaskHelper.Completed;
        }

        public virtual async Task<bool> InitializeSessionAsync(CancellationToken cancellationToken = default)
        {
            // An override of InitializeSession still runs here. The result is true whenever that
            // hook finishes without throwing.
            await InitializeSession().ConfigureAwait(false);
            return true;
        }
        #endregion
    }
}

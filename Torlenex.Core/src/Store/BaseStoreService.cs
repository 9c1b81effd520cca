/*
 * Base for store services that run work on an IThreadPoolService and report progress through an
 * IProgressTrackingService. Throttling settings are forwarded to the thread pool under a lock and
 * fire a change hook. Other settings live in a lazily created StorageConfiguration or on the
 * mapper, and are frozen by CheckStarted once the pool has started. StartProcessing forwards
 * progress events and starts the pool. Disposal unsubscribes and then disposes both services
 * passed in.
 */
using Catel;
using Catel.IoC;
using Catel.Services;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Torlenex.Core.Expressions;
using Torlenex.Core.Saver;
using Torlenex.Core.Store.Impl;
using Torlenex.JTLWawi.Modell;
using Torlenex.Licensing;
using Torlenex.Mvvm;
using Torlenex.SettingHelper;
using Torlenex.Utils;
using Torlenex.Utils.Service;
using Common.Logging;

namespace Torlenex.Core.Store
{
    public abstract class BaseStoreService : Disposable, IStoreService
    {
        #region Consts
        /// <summary>
        /// Shared by the throttling setters and CheckStarted, so a start-state check and a
        /// throttling change never interleave.
        /// </summary>
        private readonly object _lockObject = new object();
        private IStorageConfiguration _configuration;
        #endregion

        #region Methods
        /// <summary>
        /// Both services are required and now belong to this instance, which disposes them. The
        /// tracker is also assigned to the pool so both report the same counts. Without an explicit
        /// mapper, one is resolved from the dependency resolver.
        /// </summary>
        protected BaseStoreService(IThreadPoolService threadPoolService, IProgressTrackingService progressTrackingService, IMapperService mapperService = null)
        {
            if (threadPoolService == null)
            {
                throw new ArgumentNullException(nameof(threadPoolService));
            }

            if (progressTrackingService == null)
            {
                throw new ArgumentNullException(nameof(progressTrackingService));
            }

            ThreadPoolService = threadPoolService;
            ProgressTrackingService = progressTrackingService;

            ThreadPoolService.ProgressTrackingService = progressTrackingService;

            Mapper = mapperService ?? this.GetDependencyResolver().Resolve<IMapperService>();
        }

        /// <summary>
        /// A logger is fetched from LogManager on each access rather than cached.
        /// </summary>
        private static ILog logger => LogManager.GetLogger(typeof(BaseStoreService));

        protected IMapperService Mapper { get; }
        #endregion

        #region Properties
        /// <summary>
        /// No started check applies here, so the pool size can change during processing. Setting
        /// the current value returns early, so OnThreadPoolSizedChanged runs only on an actual
        /// change; for example, 4 to 8 fires it and 8 to 8 does not.
        /// </summary>
        public int MaxThreadPoolSize
        {
            get => ThreadPoolService.MaxThreadPoolSize;
            set
            {
                lock(_lockObject)
                {
                    if (ThreadPoolService.MaxThreadPoolSize == value)
                    {
                        return;
                    }

                    ThreadPoolService.MaxThreadPoolSize = value;
                    OnThreadPoolSizedChanged();
                }
            }
        }

        /// <summary>
        /// Reading this creates the default configuration if none has been assigned yet.
        /// </summary>
        public virtual IdentityToFind[] IdentifierFields
        {
            get => Configuration.IdentifierFields;
            set
            {
                CheckDisposed();
                CheckStarted();
                Configuration.IdentifierFields = value;
            }
        }

        /// <summary>
        /// Same pattern as MaxThreadPoolSize: locked, with an early return when the value is
        /// unchanged, and notifies through the same hook.
        /// </summary>
        public double? ActionsPerSecond
        {
            get => ThreadPoolService.ActionsPerSecond;
            set
            {
                lock(_lockObject)
                {
                    if (ThreadPoolService.ActionsPerSecond == value)
                    {
                        return;
                    }

                    ThreadPoolService.ActionsPerSecond = value;
                    OnThreadPoolSizedChanged();
                }
            }
        }

        protected IStorageLogSession LogSession { get; private set; }

        /// <summary>
        /// A tracker with no known total reports 0 instead of null.
        /// </summary>
        public int Total => ProgressTrackingService.TotalActions.GetValueOrDefault();
        public int Finished => ProgressTrackingService.FinishedActions;
        public bool UseSystemLanguage
        {
            get => Configuration.UseSystemLanguage;
            set
            {
                CheckDisposed();
                CheckStarted();
                Configuration.UseSystemLanguage = value;
            }
        }

        public bool ExecuteWorkflows
        {
            get => Configuration.ExecuteWorkflows;
            set
            {
                CheckDisposed();
                Configuration.ExecuteWorkflows = value;
            }
        }

        public string Name => GetType().Name;

        public string Tenant
        {
            get => Configuration.Tenant;
            set
            {
                CheckDisposed();
                CheckStarted();
                Configuration.Tenant = value;
            }
        }

        /// <summary>
        /// Stored on the mapper rather than in Configuration, so replacing Configuration does not
        /// affect this value.
        /// </summary>
        public bool ForceUpdate
        {
            get => Mapper.ForceUpdate;
            set
            {
                CheckDisposed();
                CheckStarted();
                Mapper.ForceUpdate = value;
            }
        }

        public IThreadPoolService ThreadPoolService { get; }
        public IProgressTrackingService ProgressTrackingService { get; }

        /// <summary>
        /// Passed straight to the pool with no lock, guard or change hook.
        /// </summary>
        public int MaxErrorRetry
        {
            get => ThreadPoolService.MaxErrorRetry;
            set => ThreadPoolService.MaxErrorRetry = value;
        }

        public decimal AverageBufferPercent
        {
            get => ThreadPoolService.AverageBufferPercent;
            set
            {
                // Only negative values throw; zero passes the check.
                if(value < 0)
                {
                    throw new ArgumentOutOfRangeException(nameof(AverageBufferPercent), value, $"Der Wert '{value}' muss größer als 0 sein.");
                }

                lock(_lockObject)
                {
                    if (ThreadPoolService.AverageBufferPercent == value)
                    {
                        return;
                    }

                    ThreadPoolService.AverageBufferPercent = value;
                    OnThreadPoolSizedChanged();
                }
            }
        }

        public IStorageConfiguration Configuration
        {
            // On first read, a StorageConfiguration is created through Catel's dependency-aware
            // instance creation.
            get => _configuration ?? (_configuration = this.CreateInstanceWithParametersAndAutoCompletion<StorageConfiguration>());
            set => _configuration = value;
        }

        public bool IgnoreProperty<TEntity>(System.Linq.Expressions.Expression<Func<TEntity, object>> expression)
            where TEntity : class =>
            Mapper.IgnoreProperty(expression);

        public bool IgnoreProperty(System.Linq.Expressions.MemberExpression expression) => Mapper.IgnoreProperty(expression);

        public event Torlenex.Utils.Service.AsyncEventHandler<ProgressChangedEventArgs> ProgressChanged;

        #endregion

        #region Methods

        public void SetJobLogSession(IStorageLogSession session)
        {
            if (session == null)
            {
                throw new ArgumentNullException(nameof(session));
            }

            CheckDisposed();
            LogSession = session;
        }
        #endregion

        #region Methods
        /// <summary>
        /// Guard used by the setters and StartProcessing. It throws once the pool reports it has
        /// started.
        /// </summary>
        protected void CheckStarted()
        {
            lock (_lockObject)
            {
                if (ThreadPoolService.IsStarted)
                {
                    throw new InvalidOperationException(
                        "Die Verarbeitung wurde bereits gestartet, der Parameter darf nicht mehr geändert werden.");
                }
            }
        }
        protected virtual void OnThreadPoolSizedChanged()
        {
        }

        /// <summary>
        /// Raises ProgressChanged with this service as sender rather than the tracker. It returns
        /// null when no handler is attached.
        /// </summary>
        private Task OnProgresschanged(object sender, ProgressChangedEventArgs e) => ProgressChanged?.Invoke(this, e);

        /// <summary>
        /// Subscribes to the tracker before starting the pool so that early progress is forwarded.
        /// A second call throws from CheckStarted if the pool has already started.
        /// </summary>
        protected Task StartProcessing(CancellationToken cancellationToken)
        {
            CheckDisposed();
            CheckStarted();
            ProgressTrackingService.ProgressChanged += OnProgresschanged;
            return ThreadPoolService.StartProcessing(cancellationToken);
        }
        #endregion

        #region IDisposable Members
        /// <summary>
        /// Unsubscribes first so that no progress event reaches a disposed service. It then
        /// disposes the pool and tracker received in the constructor, so callers must not reuse
        /// them.
        /// </summary>
        protected override void DisposeManaged()
        {
            ProgressTrackingService.ProgressChanged -= OnProgresschanged;

            base.DisposeManaged();
            ThreadPoolService.Dispose();
            ProgressTrackingService.Dispose();
        }
        #endregion
    }
}

/*
 * Loads every vendor from the database on a background thread and wraps each one in a
 * ProcessingVendorViewModel that shares one generated set of processing-state choices, then
 * initializes all of those child view models concurrently. IsLoaded becomes true once loading
 * ends, even if it failed. Closing closes every child view model before the base close runs.
 */
using Catel.Collections;
using Catel.Data;
using Catel.IoC;
using Catel.MVVM;
using Catel.Services;
using Catel.Threading;
using Common.Logging;
using JetBrains.Annotations;
using Torlenex.JTLWawi.Services;
using Torlenex.Mvvm;
using System;
using System.Linq;
using System.Threading.Tasks;
using Torlenex.Projects.SupplyConnect.Data;
using Torlenex.Projects.SupplyConnect.Storage;
using Torlenex.Utils;

namespace Torlenex.Projects.SupplyConnect.ViewModels
{
    internal class VcStartProcessingViewModel : ViewModelBase, IFixedDialogWindow
    {
        #region Fields
        private readonly ILanguageService _languageService;
        private readonly ILoginManager _loginManager;


        private static readonly ILog logger = LogManager.GetLogger(typeof(VcStartProcessingViewModel));

        private readonly SynchronizationContext _synchronizationContext =
            new SynchronizationContext();
        #endregion

        #region Constructors

        public VcStartProcessingViewModel([NotNull] ILanguageService languageService,
            [NotNull] ILoginManager loginManager)
        {
            // The IsLoaded change is raised from the Task.Run worker thread, so property-changed
            // events are dispatched rather than raised on that thread.
            DispatchPropertyChangedEvent = true;
            if (languageService == null) throw new ArgumentNullException("languageService");
            if (loginManager == null) throw new ArgumentNullException("loginManager");

            _languageService = languageService;
            _loginManager = loginManager;
        }

        #endregion

        #region Properties


        public override string Title
        {
            get { return _languageService.GetString("VcStartProcessingViewModelTitle"); }
        }

        /// <summary>
        /// The default-value factory creates the collection once, and there is no setter, so the
        /// same instance is always kept; automatic dispatching lets Clear and AddRange on the
        /// worker thread notify the UI.
        /// </summary>
        public static readonly PropertyData AvailableVendorsProperty =
            RegisterProperty<VcStartProcessingViewModel, FastObservableCollection<ProcessingVendorViewModel>>(
                x => x.AvailableVendors, () =>
                    new FastObservableCollection<ProcessingVendorViewModel>() { AutomaticallyDispatchChangeNotifications = true });

        public FastObservableCollection<ProcessingVendorViewModel> AvailableVendors
        {
            get { return GetValue<FastObservableCollection<ProcessingVendorViewModel>>(AvailableVendorsProperty); }
        }

        public static readonly PropertyData IsLoadedProperty = RegisterProperty<VcStartProcessingViewModel, bool>(model => model.IsLoaded);
        public bool IsLoaded { get { return GetValue<bool>(IsLoadedProperty); } set { SetValue(IsLoadedProperty, value); } }

        #endregion



        protected override async Task InitializeAsync()
        {
            // Acquire is paired with Release in the outer finally, so a throw from base or child
            // initialization still releases.
            _synchronizationContext.Acquire();
            try
            {
                await base.InitializeAsync().ConfigureAwait(true);

                await Task.Run(() =>
                {

                    try
                    {
                        try
                        {
                            // Clearing first keeps a repeated initialization from adding duplicate
                            // vendors.
                            AvailableVendors.Clear();
                            using (var db = this.GetDependencyResolver().Resolve<IScContextFactory>().Create())
                            {
                                var vendors = db.Vendors.ToArray();
                                // The state choices are generated once and the same set is passed
                                // to every vendor view model.
                                var states = ComboBoxViewModelHelper.GenerateViewModels<ProcessingState>();
                                // The type factory fills the remaining constructor parameters from
                                // the dependency resolver.
                                var vendorViewModels = vendors.Select(x=>this.GetTypeFactory().CreateInstanceWithParametersAndAutoCompletion<ProcessingVendorViewModel>(x,states)).ToArray();
                                AvailableVendors.AddRange(vendorViewModels);                                


                            }
                        }
                        catch (Exception e)
                        {
                            // The exception is logged and swallowed. AddRange is the last step, so
                            // after a failure the list is still empty and initialization
                            // continues.
                            logger.ErrorFormat("Fehler beim Abruf der Lieferanten", e);
                        }
                    }
                    finally
                    {
                        // This runs on success and failure alike, so a waiting UI always leaves
                        // its loading state.
                        IsLoaded = true;
                    }

                }).ConfigureAwait(true);

                // This runs only after the background load has finished, and an empty list
                // completes at once.
                await Task.WhenAll(AvailableVendors.Select(x => x.InitializeViewModelAsync())).ConfigureAwait(true);
            }
            finally
            {
                _synchronizationContext.Release();
            }


        }

        protected override async Task CloseAsync()
        {
            // All children must finish closing before the base close runs.
            await Task.WhenAll(AvailableVendors.Select(x => x.CloseViewModelAsync(true))).ConfigureAwait(false);

            await base.CloseAsync().ConfigureAwait(false);
        }
    }
}

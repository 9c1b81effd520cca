/*
 * Backs a supplier search dialog: the user types a pattern, and a fetcher supplied from outside
 * returns the first 150 matching suppliers, which replace the contents of Suppliers and are shown
 * through SupplierView. The fetcher has to be set with SetSupplierFetcherAsync before
 * InitializeAsync, which loads an unfiltered first page and only then lets searches run. Escape
 * first clears a non-empty pattern and reloads, and closes the dialog as cancelled when the
 * pattern is already blank. A search waits while another one holds the lock scope before writing
 * its results.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Data;
using System.Windows.Input;
using Catel.Collections;
using Catel.Data;
using Catel.MVVM;
using Catel.Threading;
using Torlenex.Core.ViewModels;
using Torlenex.JTLWawi.Modell;
using Torlenex.Mvvm;
using Torlenex.QuareZo.JtlWawiHelperGuis.Properties;

namespace Torlenex.QuareZo.JtlWawiHelperGuis.ViewModels
{
    internal class SupplierSearchViewModel : ViewModelBase,
                                             IFixedDialogWindow, IOkCancelModeViewModel
    {
        public SupplierSearchViewModel()
        {
            // The view is taken over the collection created by the default factory of
            // SuppliersProperty, so it follows the Clear and AddRange calls made on Suppliers.
            SupplierView = CollectionViewSource.GetDefaultView(Suppliers);
            // Reloads the persisted application settings from storage, discarding unsaved
            // in-memory changes.
            Settings.Default.Reload();
        }

        #region Properties

        public override string Title { get { return "Lieferanten Suche"; } }

        /// <summary>
        /// Ausgewählter Lieferant.
        /// </summary>
        /// <value>The selected supplier.</value>
        public ILieferant SelectedSupplier
        {
            get { return GetValue<ILieferant>(SelectedSupplierProperty); }
            set { SetValue(SelectedSupplierProperty, value); }
        }

        /// <summary>
        /// Holt die auswählbaren Lieferanten, abhängig vom gesetzten Suchpattern.
        /// </summary>
        public ObservableCollection<ILieferant> Suppliers
        {
            get { return GetValue<ObservableCollection<ILieferant>>(SuppliersProperty); }
        }

        /// <summary>
        /// Holt oder setzt das verwendete Suchpattern.
        /// </summary>
        public string SearchPattern
        {
            get { return GetValue<string>(SearchPatternProperty); }
            set { SetValue(SearchPatternProperty, value); }
        }

        #endregion

        #region Commands
        #region SearchCommand

        private ICommand _searchCommand;

        /// <summary>
        /// Gets the SearchCommand command.
        /// </summary>
        public ICommand SearchCommand
        {
            // Created on first access; the command supplies a CancellationToken to the handler.
            get { return _searchCommand ?? (_searchCommand = new TaskCommand(OnSearchCommandExecuteAsync)); }
        }
        #endregion

        #region EscapeClearSearchCommand

        private ICommand _escapeClearSearchCommand;

        /// <summary>
        /// Gets the EscapeClearSearchCommand command.
        /// </summary>
        public ICommand EscapeClearSearchCommand
        {
            get
            {
                return _escapeClearSearchCommand ?? (_escapeClearSearchCommand = new TaskCommand(OnEscapeClearSearchCommandExecuteAsync));
            }
        }
        #endregion

        #region ClearSearchCommand

        private ICommand _clearSearchCommand;

        /// <summary>
        /// Gets the ClearSearchCommand command.
        /// </summary>
        public ICommand ClearSearchCommand
        {
            get { return _clearSearchCommand ?? (_clearSearchCommand = new TaskCommand(OnClearSearchCommandExecuteAsync)); }
        }
        #endregion


        #endregion

        #region Fields
        /// <summary>
        /// False until InitializeAsync has loaded the first page; searches before that return
        /// without doing anything.
        /// </summary>
        private bool _isInit;
        private readonly Catel.Threading.SynchronizationContext _synchronizationContext = new();
        /// <summary>
        /// Called with the search pattern, 0 and 150, and a token; null when no fetcher was set, in
        /// which case no suppliers are ever loaded.
        /// </summary>
        private Func<string, int, int, CancellationToken, Task<IEnumerable<ILieferant>>> _asyncFetcher;
        #endregion

        public ICollectionView SupplierView { get; private set; }
        /// <summary>
        /// Registriert einen neuen Lieferantenfetcher, der für das holen der auswählbaren Lieferanten genutzt werden sollte
        /// </summary>
        /// <param name="fetcher">The fetcher.</param>
        /// <exception cref="ArgumentNullException"></exception>
        public void SetSupplierFetcherAsync(Func<string, int, int, CancellationToken, Task<IEnumerable<ILieferant>>> fetcher)
        {
            if (fetcher == null)
            {
                throw new ArgumentNullException(nameof(fetcher));
            }

            // Replaces any earlier fetcher; it must be set before InitializeAsync for the first
            // page to load.
            _asyncFetcher = fetcher;
        }

        #region Commands

        private async Task OnClearSearchCommandExecuteAsync(CancellationToken cancellationToken)
        {
            // An empty pattern makes the following search load the unfiltered first page again.
            SearchPattern = string.Empty;

            SupplierView?.Refresh();
            await OnSearchCommandExecuteAsync(cancellationToken);
        }

        private async Task OnEscapeClearSearchCommandExecuteAsync(CancellationToken cancellationToken)
        {
            // A blank or whitespace-only pattern leaves nothing to clear, so Escape closes the
            // dialog as cancelled.
            if (string.IsNullOrWhiteSpace(SearchPattern))
            {
                await this.CancelAndCloseViewModelAsync().ConfigureAwait(false);
            }
            else
            {
                await OnClearSearchCommandExecuteAsync(cancellationToken)
                    .ConfigureAwait(false);
            }
        }

        private async Task OnSearchCommandExecuteAsync(CancellationToken cancellationToken)
        {
            if (!_isInit)
            {
                return;
            }

            if (_asyncFetcher != null)
            {
                try
                {
                    // Polls every 50 ms while another search holds the scope; cancelling the token
                    // during the wait throws and lands in the catch below.
                    while (_synchronizationContext.IsLockAcquired)
                    {
                        await Task.Delay(50, cancellationToken);
                    }

                    // ConfigureAwait(true) resumes on the captured context, so the list is changed
                    // on the context that started the search.
                    var result = await _asyncFetcher.Invoke(SearchPattern, 0, 150, cancellationToken)
                        .ConfigureAwait(true);
                    // Clear and AddRange run inside the scope so a waiting search starts writing
                    // only after this one has replaced the list.
                    using (_synchronizationContext.AcquireScope())
                    {
                        Suppliers.Clear();
                        Suppliers.AddRange(result);
                        SupplierView?.Refresh();
                    }
                }
                catch (Exception )
                {
                    // die Suche ist dann wohl abgebrochen worden, wir ignorieren das schnell
                }
            }
        }
        #endregion

        protected override async Task InitializeAsync()
        {
            await base.InitializeAsync();
            if (_asyncFetcher != null)
            {
                // Unlike a search, this first load uses no cancellation token and no catch, so a
                // failing fetcher fails InitializeAsync and _isInit stays false.
                var result = await _asyncFetcher("" , 0,150,CancellationToken.None);
                Suppliers.AddRange(result);
                SupplierView?.Refresh();
            }
            // Set even without a fetcher; searches then still do nothing because _asyncFetcher is
            // null.
            _isInit = true;
        }

        #region Static properties
        /// <summary>
        /// Register the SelectedSupplier property so it is known in the class.
        /// </summary>
        public static readonly PropertyData SelectedSupplierProperty = RegisterProperty<SupplierSearchViewModel, ILieferant>(x => x.SelectedSupplier);

        /// <summary>
        /// Register the Suppliers property so it is known in the class.
        /// </summary>
        public static readonly PropertyData SuppliersProperty = RegisterProperty<SupplierSearchViewModel, ObservableCollection<ILieferant>>(x => x.Suppliers,
            () => new FastObservableCollection<ILieferant>());

        /// <summary>
        /// Register the SearchPattern property so it is known in the class.
        /// </summary>
        public static readonly PropertyData SearchPatternProperty = RegisterProperty<SupplierSearchViewModel, string>(x => x.SearchPattern);
    }
    #endregion
}

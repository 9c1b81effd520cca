using Catel;
using Catel.Collections;
using Catel.Data;
using Catel.IoC;
using Catel.MVVM;
using Catel.Services;
using Catel.Threading;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Threading;
using Torlenex.Core;
using Torlenex.Core.Database;
using Torlenex.Core.ViewModels;
using Torlenex.JTLWawi;
using Torlenex.JTLWawi.Modell;
using Torlenex.Mvvm;
using Torlenex.QuareZo.JtlWawiHelperGuis.Properties;

namespace Torlenex.QuareZo.JtlWawiHelperGuis.ViewModels
{
	internal class CustomerSearchViewModel : ViewModelBase, IFixedDialogWindow, IOkCancelModeViewModel
	{
		public static readonly PropertyData SelectedCustomerProperty = RegisterProperty<CustomerSearchViewModel, IKunde>(x => x.SelectedCustomer);
		/// <summary>
		/// Kunden Properties
		/// </summary>
		public static readonly PropertyData CustomersProperty = RegisterProperty<CustomerSearchViewModel, ObservableCollection<IKunde>>(x => x.Customers, () => new FastObservableCollection<IKunde> { AutomaticallyDispatchChangeNotifications = true });

		/// <summary>
		/// SearchPatternProperty Properties
		/// </summary>
		public static readonly PropertyData SearchPatternProperty = RegisterProperty<CustomerSearchViewModel, String>(x => x.SearchPattern);

		public static readonly PropertyData SelectedCustomerCategoryProperty = RegisterProperty<CustomerSearchViewModel, ComboBoxViewModel<Int32>>(x => x.SelectedCustomerCategory, null, (sender, e) => sender.OnSelectedCustomerCategoryChanged(e));

		public static readonly PropertyData SelectedCustomerGroupProperty = RegisterProperty<CustomerSearchViewModel, ComboBoxViewModel<Int32>>(x => x.SelectedCustomerGroup, null, (sender, e) => sender.OnSelectedCustomerGroupChanged(e));

		public static readonly PropertyData AvailableCustomerCategoriesProperty = RegisterProperty<CustomerSearchViewModel, FastObservableCollection<ComboBoxViewModel<Int32>>>(x => x.AvailableCustomerCategories, () => new FastObservableCollection<ComboBoxViewModel<Int32>>());

		public static readonly PropertyData AvailableCustomerGroupsProperty = RegisterProperty<CustomerSearchViewModel, FastObservableCollection<ComboBoxViewModel<Int32>>>(x => x.AvailableCustomerGroups, () => new FastObservableCollection<ComboBoxViewModel<Int32>>());

		private readonly IDispatcherService _dispatcherService;
		private readonly Catel.Threading.SynchronizationContext _synchronizationContext = new Catel.Threading.SynchronizationContext();
		/// <summary>
		/// Parameters passed: pattern, category id, group id, offset, row count, token.
		/// </summary>
		private Func<String, Int32, Int32, Int32, Int32, CancellationToken, Task<IEnumerable<IKunde>>> _asyncFetcher;
		/// <summary>
		/// Gets or sets the clear search command.
		/// </summary>
		private ICommand _clearSearchCommand;

		/// <summary>
		/// Gets or sets the command when the user hits the escape button.
		/// </summary>
		private ICommand _escapeClearSearchCommand;

		/// <summary>
		/// Set as the last step of InitializeAsync; until then searches triggered by property
		/// changes are ignored.
		/// </summary>
		private Boolean _isInit;

		/// <summary>
		/// Gets or sets the save command.
		/// </summary>
		private ICommand _saveCommand;

		private ICommand _searchCommand;

		/// <summary>
		/// Initializes a new instance of the <see cref="CustomerSearchViewModel" /> class.
		/// </summary>
		public CustomerSearchViewModel(IDispatcherService dispatcherService)
		{
			_dispatcherService = dispatcherService;
			// The view wraps the same collection instance, so it stays valid as long as Customers
			// is only cleared and refilled, never replaced.
			CustomerView = CollectionViewSource.GetDefaultView(Customers);
			// Reload so ShowCustomerGroupCategoryFilter reflects settings saved since startup.
			Settings.Default.Reload();
		}

		public IKunde SelectedCustomer
		{
			get { return GetValue<IKunde>(SelectedCustomerProperty); }
			set { SetValue(SelectedCustomerProperty, value); }
		}

		public FastObservableCollection<IKunde> Customers => GetValue<FastObservableCollection<IKunde>>(CustomersProperty);

		public String SearchPattern
		{
			get { return GetValue<String>(SearchPatternProperty); }
			set
			{
				SetValue(SearchPatternProperty, value);
			}
		}

		/// <summary>
		/// Gets the search command.
		/// </summary>
		public ICommand SearchCommand
		{
			get { return _searchCommand ?? (_searchCommand = new TaskCommand(OnSearchCommandExecute)); }
		}

		/// <summary>
		/// Gets the title of the view model.
		/// </summary>
		public override String Title => "Kunden Suche";

		/// <summary>
		/// Gets the command when the user hits the escape button.
		/// </summary>
		public ICommand EscapeClearSearchCommand => _escapeClearSearchCommand ?? (_escapeClearSearchCommand = new TaskCommand(OnEscapeClearSearchCommandExecute));

		/// <summary>
		/// Gets the clear search command.
		/// </summary>
		public ICommand ClearSearchCommand => _clearSearchCommand ?? (_clearSearchCommand = new TaskCommand(OnClearSearchCommandExecute));

		public ICollectionView CustomerView { get; private set; }
		/// <summary>
		/// Kunden Kategorien Properties
		/// </summary>
		public ComboBoxViewModel<Int32> SelectedCustomerCategory
		{
			get { return GetValue<ComboBoxViewModel<Int32>>(SelectedCustomerCategoryProperty); }
			set { SetValue(SelectedCustomerCategoryProperty, value); }
		}

		/// <summary>
		/// Kunden Gruppen Properties
		/// </summary>
		public ComboBoxViewModel<Int32> SelectedCustomerGroup
		{
			get { return GetValue<ComboBoxViewModel<Int32>>(SelectedCustomerGroupProperty); }
			set { SetValue(SelectedCustomerGroupProperty, value); }
		}

		/// <summary>
		/// Gets the save command.
		/// </summary>
		public ICommand SaveCommand => _saveCommand ?? (_saveCommand = new TaskCommand(OnSaveCommandExecuteAsync));

		/// <summary>
		/// Gets the set of available customer categories.
		/// </summary>
		public FastObservableCollection<ComboBoxViewModel<Int32>> AvailableCustomerCategories => GetValue<FastObservableCollection<ComboBoxViewModel<Int32>>>(AvailableCustomerCategoriesProperty);

		/// <summary>
		/// Gets the set of available customer groups.
		/// </summary>
		public FastObservableCollection<ComboBoxViewModel<Int32>> AvailableCustomerGroups => GetValue<FastObservableCollection<ComboBoxViewModel<Int32>>>(AvailableCustomerGroupsProperty);

		public Boolean ShowCustomerGroupCategoryFilter => Settings.Default.ShowCustomerGroupAndCategoryInSearch;

		/// <summary>
		/// Method to invoke when the EscapeClearSearchCommand command is executed.
		/// </summary>
		/// <param name="cancellationToken">The cancellation token.</param>
		private async Task OnEscapeClearSearchCommandExecute(CancellationToken cancellationToken)
		{
			// With an empty search box Escape cancels and closes the dialog; otherwise it only
			// clears the text and searches again.
			if (String.IsNullOrWhiteSpace(SearchPattern))
			{
				await this.CancelAndCloseViewModelAsync().ConfigureAwait(false);
				return;
			}

			await OnClearSearchCommandExecute(cancellationToken).ConfigureAwait(false);
		}

		/// <summary>
		/// Clears the search command
		/// </summary>
		private async Task OnClearSearchCommandExecute(CancellationToken cancellationToken)
		{
			// Setting the text starts no search; the explicit search call below does.
			SearchPattern = String.Empty;
			await _dispatcherService.InvokeAsync(() =>
			{
				CustomerView?.Refresh();
			}).ConfigureAwait(false);
			await OnSearchCommandExecute(cancellationToken).ConfigureAwait(false);
		}

		private async Task OnSearchCommandExecute(CancellationToken cancellationToken)
		{
			// Selection changes made by InitializeAsync fire this before setup is complete; this
			// check keeps them from starting a search.
			if (!_isInit)
				return;
			if (_asyncFetcher == null)
				return;
			try
			{
				// wait for another task to complete
				while (_synchronizationContext.IsLockAcquired)
					await Task.Delay(50, cancellationToken);

				// Category and group fall back to 0 when nothing is selected, the same value as
				// the "Alle" entry; paging is fixed to offset 0 and 150 rows.
				var result = await _asyncFetcher(SearchPattern, SelectedCustomerCategory?.GetValue() ?? 0, SelectedCustomerGroup?.GetValue() ?? 0, 0,
					150, cancellationToken).ConfigureAwait(false);

				// The lock is held only while the list is replaced, not during the fetch, so two
				// searches can fetch at once and the last one to finish wins.
				using (_synchronizationContext.AcquireScope())
				{
					// Clear and AddItems raise one notification on leaving the block instead of
					// one per item.
					using (Customers.SuspendChangeNotifications())
					{
						Customers.Clear();
						Customers.AddItems(result);
					}
				}

				await _dispatcherService.InvokeAsync(() =>
				{
					CustomerView?.Refresh();
				}).ConfigureAwait(false);
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Must be called before InitializeAsync for the first list to load; without a fetcher
		/// every search returns at once.
		/// </summary>
		public void SetCustomerFetcherAsync(Func<String, Int32, Int32, Int32, Int32, CancellationToken, Task<IEnumerable<IKunde>>> fetcher)
		{
			if (fetcher == null) throw new ArgumentNullException(nameof(fetcher));

			_asyncFetcher = fetcher;
		}

		/// <summary>
		/// Customer category changed handler, triggers whenever the selected customer category is changed from the GUI
		/// </summary>
		/// <param name="e">The <see cref="AdvancedPropertyChangedEventArgs" /> instance containing the event data.</param>
		private async void OnSelectedCustomerCategoryChanged(AdvancedPropertyChangedEventArgs e)
		{
			// async void, because Catel property-change callbacks cannot return a Task; failures
			// are swallowed in OnSearchCommandExecute.
			await OnSearchCommandExecute(CancellationToken.None).ConfigureAwait(false);
		}

		/// <summary>
		/// Customer group changed handler, triggers whenever the selected customer group is changed from the GUI
		/// </summary>
		/// <param name="e">The <see cref="AdvancedPropertyChangedEventArgs" /> instance containing the event data.</param>
		private async void OnSelectedCustomerGroupChanged(AdvancedPropertyChangedEventArgs e)
		{
			await OnSearchCommandExecute(CancellationToken.None).ConfigureAwait(false);
		}

		/// <summary>
		/// Method to invoke when the SaveCommand command is executed.
		/// </summary>
		/// <param name="cancellationToken">The cancellation token.</param>
		private async Task OnSaveCommandExecuteAsync(CancellationToken cancellationToken)
		{
			// ConfigureAwait(true) resumes on the calling context, unlike the other awaits here.
			await this.SaveAndCloseViewModelAsync().ConfigureAwait(true);
		}

		protected override async Task InitializeAsync()
		{
			await base.InitializeAsync();

			AvailableCustomerCategories.Clear();
			AvailableCustomerGroups.Clear();

			// Id 0 means "all" and has to stay first so Single finds exactly one entry; a real
			// category or group with id 0 would make Single throw.
			AvailableCustomerCategories.Add(new ComboBoxViewModel<Int32>("Alle", 0));
			AvailableCustomerGroups.Add(new ComboBoxViewModel<Int32>("Alle", 0));
			SelectedCustomerCategory = AvailableCustomerCategories.Single(x => x.GetValue() == 0);
			SelectedCustomerGroup = AvailableCustomerGroups.Single(x => x.GetValue() == 0);

			using (var service = this.GetDependencyResolver().Resolve<IJtlWawiDatabaseService>().GetElementByLogtinTenant<Torlenex.JTLWawi.ICustomerService>())
			{
				// ToArray runs the query while the service is still open, before it is disposed at
				// the end of the using block.
				AvailableCustomerCategories.AddItems(service.CustomerCategories.ToArray().Select(x => new ComboBoxViewModel<Int32>(x.Name, x.KundenKategorieId)));
				AvailableCustomerGroups.AddItems(service.CustomerGroups.ToArray().Select(x => new ComboBoxViewModel<Int32>(x.Name, x.KundenGruppenId)));
			}

			if (_asyncFetcher != null)
			{
				// The initial load runs without the synchronization lock, because no other search
				// can run before _isInit is set.
				var result = await _asyncFetcher.Invoke("", SelectedCustomerCategory.GetValue(), SelectedCustomerGroup.GetValue(), 0,
					150, CancellationToken.None);
				using (Customers.SuspendChangeNotifications())
				{
					Customers.Clear();
					Customers.AddItems(result);
				}
				await _dispatcherService.InvokeAsync(() =>
				{
					CustomerView?.Refresh();
				}).ConfigureAwait(false);
			}

			_isInit = true;
		}
	}
}

/*
 * Details view model for a product entry. The constructor copies name and state from the model;
 * when Catel initializes the view model, InitializeAsync fills AvailableIdentificators on a pool
 * thread with one localized row per identifier the product carries, then AvailableChanges with one
 * row per changed property. A failure while listing changes ends up in ErrorMessage instead of
 * faulting the task.
 */
using System;
using System.Collections.ObjectModel;
using System.Threading.Tasks;

using Catel;
using Catel.Collections;
using Catel.Data;
using Catel.Services;

using Torlenex.Core.Store.Model;
using Torlenex.Mvvm;
using Torlenex.Projects.JobLog.Data;
using Torlenex.Utils.Value;

namespace Torlenex.Projects.JobLog.JobLogEntries.ViewModels
{
	internal class JobLogProductEntryViewModel : EntryDetailsViewModel
	{
		/// <summary>
		/// Passed to every IdentificatorViewModel to translate its label key.
		/// </summary>
		private readonly ILanguageService _languageService;

		public JobLogProductEntryViewModel(JobLogEntryProductData model, JobEntry entry, ILanguageService languageService) : base(model, entry)
		{
			_languageService = languageService;
			Model = model;
			ProductName = Model.ProductName;
			State = Model.State;
		}

		public JobLogEntryProductData Model { get; }

		public string ProductName
		{
			get { return GetValue<string>(ProductNameProperty); }
			set { SetValue(ProductNameProperty, value); }
		}

		public ObservableCollection<IdentificatorViewModel> AvailableIdentificators
		{
			get { return GetValue<ObservableCollection<IdentificatorViewModel>>(AvailableIdentificatorsProperty); }
		}

		public ProductState State
		{
			get { return GetValue<ProductState>(StateProperty); }
			set { SetValue(StateProperty, value); }
		}

		/// <summary>
		/// Reads the model's state, not the State property, so changing State here leaves it
		/// unchanged.
		/// </summary>
		public bool HasChanges => Model.State == ProductState.ExistingModified;

		public ObservableCollection<ProductChangesViewModel> AvailableChanges
		{
			get { return GetValue<ObservableCollection<ProductChangesViewModel>>(AvailableChangesProperty); }
		}

		public string ErrorMessage
		{
			get { return GetValue<string>(ErrorMessageProperty); }
			private set { SetValue(ErrorMessageProperty, value); }
		}


		protected override Task InitializeAsync()
		{
			// Only the change listing below is guarded; an exception while reading identifiers
			// faults the returned task.
			return Task.Run(() =>
			{
				IProductIdentifier identifier = Model.ProductIdentifier;
				// Rows follow a fixed order: product id, product number, EAN, supplier pair,
				// manufacturer pair, UPC, ASIN, ISBN, eBay id. Each single value is added only
				// when HasValue holds; a product with id 42 and an EAN yields two rows, the first
				// showing 42.
				if (identifier.ProductId.HasValue)
				{
					// Only the product id is converted with ToString; the other values are passed
					// as they are.
					AvailableIdentificators.Add(new IdentificatorViewModel("ProtocolIdentifiers_ProduktId", May.ForceGetValue(identifier.ProductId).ToString(), _languageService));
				}

				if (identifier.ProductNumber.HasValue)
				{
					AvailableIdentificators.Add(new IdentificatorViewModel("ProtocolIdentifiers_ProductNumber", May.ForceGetValue(identifier.ProductNumber), _languageService));
				}

				if (identifier.Ean.HasValue)
				{
					AvailableIdentificators.Add(new IdentificatorViewModel("ProtocolIdentifiers_EanGtin", May.ForceGetValue(identifier.Ean), _languageService));
				}

				// The supplier number and supplier are added as a pair whenever IsSpnUsable holds,
				// without checking either value's HasValue.
				if (identifier.IsSpnUsable)
				{
					AvailableIdentificators.Add(new IdentificatorViewModel("ProtocolIdentifiers_SupplierProductNumber", May.ElseDefault(identifier.SupplierProductNumber), _languageService));
					AvailableIdentificators.Add(new IdentificatorViewModel("ProtocolIdentifiers_Supplier", May.ElseDefault(identifier.Supplier), _languageService));
				}

				// Same pairing rule for manufacturer number and manufacturer, gated by
				// IsMpnUsable.
				if (identifier.IsMpnUsable)
				{
					AvailableIdentificators.Add(new IdentificatorViewModel("ProtocolIdentifiers_ManufactorProductNumber", May.ElseDefault(identifier.ManufactorProductNumber), _languageService));
					AvailableIdentificators.Add(new IdentificatorViewModel("ProtocolIdentifiers_Manufactor", May.ElseDefault(identifier.Manufactor), _languageService));
				}

				if (identifier.Upc.HasValue)
				{
					AvailableIdentificators.Add(new IdentificatorViewModel("ProtocolIdentifiers_Upc", May.ForceGetValue(identifier.Upc), _languageService));
				}

				if (identifier.Asin.HasValue)
				{
					AvailableIdentificators.Add(new IdentificatorViewModel("ProtocolIdentifiers_Asin", May.ForceGetValue(identifier.Asin), _languageService));
				}

				if (identifier.Isbn.HasValue)
				{
					AvailableIdentificators.Add(new IdentificatorViewModel("ProtocolIdentifiers_Isbn", May.ForceGetValue(identifier.Isbn), _languageService));
				}

				if (identifier.EbayProductId.HasValue)
				{
					AvailableIdentificators.Add(new IdentificatorViewModel("ProtocolIdentifiers_Epid", May.ForceGetValue(identifier.EbayProductId), _languageService));
				}

				// Guarded separately so rows already added stay in place and the error text is
				// shown alongside them.
				try
				{
					foreach (var property in Model.ChangedProperties)
					{
						AvailableChanges.Add(new ProductChangesViewModel(property));
					}
				}
				catch (Exception e)
				{
					ErrorMessage = e.Flatten("Fehler beim Setzen der Änderungen", false);
				}
			});
		}

		/// <summary>
		/// Default factories give each instance its own empty collection, filled later by
		/// InitializeAsync.
		/// </summary>
		public static readonly PropertyData AvailableIdentificatorsProperty = RegisterProperty<JobLogProductEntryViewModel, ObservableCollection<IdentificatorViewModel>>((x) => x.AvailableIdentificators, () => new FastObservableCollection<IdentificatorViewModel>());
		public static readonly PropertyData ProductNameProperty = RegisterProperty<JobLogProductEntryViewModel, string>((x) => x.ProductName);
		public static readonly PropertyData AvailableChangesProperty = RegisterProperty<JobLogProductEntryViewModel, ObservableCollection<ProductChangesViewModel>>((x) => x.AvailableChanges, () => new FastObservableCollection<ProductChangesViewModel>());

		public static readonly PropertyData StateProperty = RegisterProperty<JobLogProductEntryViewModel, ProductState>((x) => x.State);
		public static readonly PropertyData ErrorMessageProperty = RegisterProperty<JobLogProductEntryViewModel, string>((x) => x.ErrorMessage);
	}
}

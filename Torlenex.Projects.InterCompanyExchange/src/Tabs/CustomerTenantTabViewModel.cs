/*
 * Edits which customer tenant a tenant relationship points to, and which supplier of that tenant.
 * The tenant list comes in through the constructor. PreInit picks the entry whose Id equals
 * Model.TenantCustomerId, and InitializeAsync then loads the matching supplier from that tenant's
 * database on a worker thread. SaveAsync writes both selections back to Model, and the Supplier
 * setter refreshes the computed name and tooltip that depend on it.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Catel.Collections;
using Catel.Data;
using Catel.IoC;
using Catel.MVVM;
using Catel.Services;
using JetBrains.Annotations;
using Torlenex.Core;
using Torlenex.Core.Database;
using Torlenex.JTLWawi;
using Torlenex.JTLWawi.Modell;
using Torlenex.Mvvm;
using Torlenex.Projects.InterCompanyExchange.Model;
using Torlenex.Utils.Service;

namespace Torlenex.Projects.InterCompanyExchange.Tabs
{
	abstract class CustomerTenantTabViewModel : TenantRelationshipTabViewModel
	{
		public static readonly PropertyData SelectedTenantProperty =
			RegisterProperty<CustomerTenantTabViewModel, ComboBoxViewModel<ISyncTenant>>(x => x.SelectedTenant);

		public static readonly PropertyData SupplierProperty =
			RegisterProperty<CustomerTenantTabViewModel, ILieferant>(x => x.Supplier);

		public static readonly PropertyData AvailableTenantsProperty =
			RegisterProperty<CustomerTenantTabViewModel, ObservableCollection<ComboBoxViewModel<ISyncTenant>>>(x => x.AvailableTenants, () => new FastObservableCollection<ComboBoxViewModel<ISyncTenant>>{ AutomaticallyDispatchChangeNotifications = true });

		/// <summary>
		/// Guards SaveAsync: until InitializeAsync has finished, Supplier is not loaded yet, and
		/// saving before then would reset Model.SupplierId to 0.
		/// </summary>
		private bool _isInitialized;

		protected CustomerTenantTabViewModel([NotNull] ILanguageService languageService,
			TenantRelationshipModel model, IEnumerable<ISyncTenant> tenants,
			[NotNull] IApplicationSettingsWrapperService applicationSettingsWrapperService) : base(model,
			applicationSettingsWrapperService)
		{
			if(languageService == null)
				throw new ArgumentNullException(nameof(languageService));

			LanguageService = languageService;

			foreach(var tenant in tenants)
			{
				AvailableTenants.Add(new ComboBoxViewModel<ISyncTenant>(tenant.Name, tenant));
			}
		}

		public ObservableCollection<ComboBoxViewModel<ISyncTenant>> AvailableTenants => GetValue<ObservableCollection<ComboBoxViewModel<ISyncTenant>>>(AvailableTenantsProperty);

		public override void PreInit()
		{
			// SingleOrDefault gives null when no tenant has the stored Id and throws when two
			// entries share it. A null selection makes InitializeAsync skip the supplier lookup.
			SelectedTenant =
				AvailableTenants.SingleOrDefault(x => x.GetValue().Id == Model.TenantCustomerId);
		}

		protected override async Task InitializeAsync()
		{
			await base.InitializeAsync();

			var container = this.GetDependencyResolver();
			var jtlDbLocator = container.Resolve<IJtlWawiDatabaseService>();
			if(SelectedTenant != null)
			{
				// The lookup runs on a worker thread. The supplier service is disposed right after
				// one SingleOrDefault match on Model.SupplierId, which leaves Supplier null when
				// no supplier has that id.
				await Task.Run(() =>
				{
					using(var supplier = jtlDbLocator.GetElementByTenant<ISupplierService>(SelectedTenant.GetValue().Id))
					{
						Supplier = supplier.Suppliers.SingleOrDefault(x => x.LieferantId == Model.SupplierId);
					}
				});
			}

			// Set even when no company was selected.
			_isInitialized = true;
		}

		protected override Task<bool> SaveAsync()
		{
			if(!_isInitialized)
				return base.SaveAsync();
			// With no tenant selected, the stored TenantCustomerId is kept, while a missing
			// supplier is stored as 0.
			if(SelectedTenant != null)
				Model.TenantCustomerId = SelectedTenant.GetValue().Id;
			Model.SupplierId = Supplier?.LieferantId ?? 0;

			return base.SaveAsync();
		}

		public override String Title => LanguageService.GetString("Ice_CustomerTenantTabTitle");

		public ILieferant Supplier
		{
			get => GetValue<ILieferant>(SupplierProperty);
			protected set
			{
				// SupplierName and SupplierToolTip are computed from Supplier, so their change is
				// raised here for bindings to refresh.
				SetValue(SupplierProperty, value);
				RaisePropertyChanged(() => SupplierName);
				RaisePropertyChanged(() => SupplierToolTip);
			}
		}

		public ComboBoxViewModel<ISyncTenant> SelectedTenant
		{
			get => GetValue<ComboBoxViewModel<ISyncTenant>>(SelectedTenantProperty);
			set => SetValue(SelectedTenantProperty, value);
		}

		public virtual String SupplierName => CreateSupplierName();

		public virtual String SupplierToolTip => CreateSupplierToolTip();

		protected Catel.Services.ILanguageService LanguageService { get; }

		/// <summary>
		/// Joins the non-empty parts as "Firma | Nachname, Vorname". For example, Firma "A",
		/// Nachname "B" and Vorname "C" build "A | B, C ", which Trim turns into "A | B, C"; only
		/// Nachname "B" gives "B". Without a supplier, the localized not-selected text is returned.
		/// </summary>
		private String CreateSupplierName()
		{
			var strBuilder = new StringBuilder();

			if(Supplier == null)
				strBuilder.Append(LanguageService.GetString("Ice_SupplierNotSelected"));
			else
			{
				if(!String.IsNullOrEmpty(Supplier.Firma))
					strBuilder.AppendFormat("{0}", Supplier.Firma);
				if(!String.IsNullOrEmpty(Supplier.Firma) && !String.IsNullOrEmpty(Supplier.Nachname))
					strBuilder.Append(" |");
				if(!String.IsNullOrEmpty(Supplier.Nachname))
					strBuilder.AppendFormat(" {0}", Supplier.Nachname);
				if(!String.IsNullOrEmpty(Supplier.Vorname))
					strBuilder.AppendFormat(", {0} ", Supplier.Vorname);
			}

			return strBuilder.ToString().Trim();
		}

		/// <summary>
		/// Puts the supplier number, company, names, street, postal code with city, and country on
		/// separate lines. Without a supplier the builder stays empty and null is returned, so
		/// bindings get null rather than an empty string.
		/// </summary>
		private String CreateSupplierToolTip()
		{
			var strBuilder = new StringBuilder();

			if(Supplier != null)
			{
				strBuilder.AppendFormat("{0} {1}", LanguageService.GetString("Ice_SupplierNumberTitle"),
					Supplier.LieferantNummer);
				strBuilder.AppendLine();
				// Company and last name each start a new line only when present, and the first
				// name follows the last name on the same line.
				if(!String.IsNullOrEmpty(Supplier.Firma))
				{
					strBuilder.AppendLine();
					strBuilder.AppendFormat("{0}", Supplier.Firma);
				}

				if(!String.IsNullOrEmpty(Supplier.Nachname))
				{
					strBuilder.AppendLine();
					strBuilder.AppendFormat(" {0}", Supplier.Nachname);
				}

				if(!String.IsNullOrEmpty(Supplier.Vorname))
					strBuilder.AppendFormat(", {0} ", Supplier.Vorname);

				strBuilder.AppendLine();
				strBuilder.AppendFormat("{0}", Supplier.Strasse);

				strBuilder.AppendLine();
				strBuilder.AppendFormat("{0} {1}", Supplier.Plz, Supplier.Ort);

				strBuilder.AppendLine();
				strBuilder.AppendFormat("{0}", Supplier.CountryName);
			}

			var result = strBuilder.ToString();

			return String.IsNullOrEmpty(result) ? null : result;
		}
	}
}

/*
 * Shared base for tabs whose availability follows the supplier tenant tab. The InterestedIn
 * attributes make property changes of the listed view models arrive in OnViewModelPropertyChanged,
 * which tracks whether a tenant is picked. Active combines that state with the derived tab's
 * ModuleActive.
 */
using Catel.IoC;
using Catel.MVVM;
using Catel.Services;
using JetBrains.Annotations;
using Torlenex.Core;
using Torlenex.JTLWawi;
using Torlenex.Mvvm;
using Torlenex.Projects.InterCompanyExchange.Model;
using Torlenex.Projects.InterCompanyExchange.Properties;
using Torlenex.Projects.InterCompanyExchange.Tabs.ViewModels;
using Torlenex.Utils.Service;

namespace Torlenex.Projects.InterCompanyExchange.Tabs
{
	[InterestedIn(typeof(SupplierTenantTabViewModel))]
	[InterestedIn(typeof(SupplierTenantTabCreateViewModel))]
	[InterestedIn(typeof(SupplierTenantTabReadViewModel))]
	internal abstract class ModuleTabBaseViewModel : TenantRelationshipTabViewModel
	{
		private bool _moduleActive;
		private bool _tenantSelected;

		protected ModuleTabBaseViewModel([NotNull] TenantRelationshipModel model,
			[NotNull] IApplicationSettingsWrapperService applicationSettingsWrapperService) : base(model,
			applicationSettingsWrapperService)
		{
		}

		public abstract bool ModuleActive { get; set; }

		protected bool TenantSelected
		{
			get => _tenantSelected;
			private set
			{
				_tenantSelected = value;
				// Active is computed, so its change is raised every time the tenant state is set.
				RaisePropertyChanged(() => Active);
			}
		}

		public bool Active => TenantSelected && ModuleActive;

		protected override void OnViewModelPropertyChanged(IViewModel viewModel, string propertyName)
		{
			// Any property change of a SupplierTenantTabViewModel refreshes TenantSelected.
			// OnTenantSelected runs only when SelectedTenant itself changed to a non-null value,
			// and changes from other view models leave both untouched.
			var supplierTenant = viewModel as SupplierTenantTabViewModel;
			if(supplierTenant != null)
				TenantSelected = supplierTenant.SelectedTenant != null;

			if(supplierTenant?.SelectedTenant != null && propertyName.Equals(nameof(supplierTenant.SelectedTenant)))
				OnTenantSelected(supplierTenant.SelectedTenant.GetValue());

			base.OnViewModelPropertyChanged(viewModel, propertyName);
		}

		protected virtual void OnTenantSelected(ISyncTenant tenant)
		{
		}
	}
}

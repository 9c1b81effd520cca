/*
 * Holds the configuration dialog state for the resetter. It holds the day count that the
 * pre-import service later reads from the "DaysToCheck" plugin property. On opening, it loads that
 * value and prepares the reset database for the logged-in tenant, and on saving it writes the
 * value back as a string.
 */
using System.Threading.Tasks;
using Catel.Data;
using Catel.IoC;
using Catel.MVVM;
using Catel.Services;
using Torlenex.Core.ViewModels;
using Torlenex.JTLWawi.Services;
using Torlenex.Mvvm;
using Torlenex.Projects.ScUnkownProductResetter.Data;
using Torlenex.Projects.SupplyConnect.Data;
using Torlenex.Projects.SupplyConnect.Plugins;
using Torlenex.Projects.SupplyConnect.ViewModels;

namespace Torlenex.Projects.ScUnkownProductResetter.ViewModels
{
    public class UnkownProductResetterViewModel : PluginConfigurationBaseViewModel, IFixedDialogWindow,IOkCancelModeViewModel
    {
        public UnkownProductResetterViewModel(PluginModel model, SupplierModel supplier) : base(model, supplier)
        {
        }
        
        /// <summary>
        /// Gets or sets the property value.
        /// </summary>
        /// <value>The property value.</value>
        public int DaysToCheck
        {
            get { return GetValue<int>(DaysToCheckProperty); }
            set { SetValue(DaysToCheckProperty, value); }
        }

        /// <summary>
        /// Register the DaysToCheck property so it is known in the class.
        /// </summary>
        public static readonly PropertyData DaysToCheckProperty = RegisterProperty<UnkownProductResetterViewModel,int>(x => x.DaysToCheck,()=>10);

        protected override Task InitializeAsync()
        {
            // The value is stored as text, falls back to "10", and if it cannot be parsed the
            // registered default of 10 stays.
            if (int.TryParse(GetProperty(nameof(DaysToCheck),"10"), out int dayCount)) DaysToCheck = dayCount;

            using (var vc = new VcResetContext(this.GetDependencyResolver().Resolve<ILoginManager>().LogtinTenant.DB))
            {
                // Passing false runs the Entity Framework initializer only if it has not yet run
                // for this context type in the application domain.
                vc.Database.Initialize(false);
            }

            return base.InitializeAsync();
        }

        protected override Task<bool> SaveAsync()
        {
            // It is written as a string under the same name that the service parses with
            // int.TryParse.
            SetProperty(nameof(DaysToCheck), DaysToCheck.ToString());
            return base.SaveAsync();
        }
    }
}

using Torlenex.Projects.SupplyConnect.Data;
using Torlenex.Projects.SupplyConnect.Models;
using Torlenex.Projects.SupplyConnect.ViewModels;

namespace Torlenex.Projects.ScSoftCarrierSource.ViewModels
{
    /// <summary>
    /// Settings of the SoftCarrier source: the supplier's user name and password on the supplier model;
    /// no connection test of its own, so the supplier counts as connected.
    /// </summary>
    public class SoftCarrierSettingViewModel : PluginSourceBaseViewModel
    {
        public SoftCarrierSettingViewModel(SupplierModel model, VendorSessionHelper sessionHelper)
            : base(model, sessionHelper)
        {
        }
    }
}

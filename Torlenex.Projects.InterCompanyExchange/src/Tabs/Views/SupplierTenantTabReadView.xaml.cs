/*
 * Code-behind with no logic beyond loading the XAML through InitializeComponent.
 */
namespace Torlenex.Projects.InterCompanyExchange.Tabs.Views
{
    public partial class SupplierTenantTabReadView : Catel.Windows.Controls.UserControl
    {
        public SupplierTenantTabReadView()
        {
            InitializeComponent();
        }
    }
}

/*
 * Plain code-behind whose constructor loads the XAML; behaviour lives in the markup and the Catel
 * base.
 */
namespace Torlenex.Projects.InterCompanyExchange.Tabs.Views
{
    public partial class CustomerTenantTabCreateView : Catel.Windows.Controls.UserControl
    {
        public CustomerTenantTabCreateView()
        {
            InitializeComponent();
        }
    }
}

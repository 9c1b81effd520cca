/*
 * Read-only tab view whose code-behind does nothing beyond loading its XAML layout.
 */
namespace Torlenex.Projects.InterCompanyExchange.Tabs.Views
{
    public partial class CustomerTenantTabReadView : Catel.Windows.Controls.UserControl
    {
        public CustomerTenantTabReadView()
        {
            InitializeComponent();
        }
    }
}

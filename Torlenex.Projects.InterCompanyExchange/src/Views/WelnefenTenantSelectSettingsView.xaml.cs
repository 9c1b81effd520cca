/*
 * Code-behind of the tenant selection settings view; its controls are declared in XAML.
 */
namespace Torlenex.Projects.InterCompanyExchange.Views
{
    public partial class WelnefenTenantSelectSettingsView : Catel.Windows.Controls.UserControl
    {
        public WelnefenTenantSelectSettingsView()
        {
            // Builds the controls declared in the XAML.
            InitializeComponent();
        }
    }
}

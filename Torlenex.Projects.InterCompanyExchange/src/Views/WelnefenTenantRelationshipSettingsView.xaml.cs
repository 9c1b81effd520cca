/*
 * Code-behind of the tenant relationship settings view; its controls are declared in XAML.
 */
namespace Torlenex.Projects.InterCompanyExchange.Views
{
    public partial class WelnefenTenantRelationshipSettingsView : Catel.Windows.Controls.UserControl
    {
        public WelnefenTenantRelationshipSettingsView()
        {
            // Builds the controls declared in the XAML.
            InitializeComponent();
        }
    }
}

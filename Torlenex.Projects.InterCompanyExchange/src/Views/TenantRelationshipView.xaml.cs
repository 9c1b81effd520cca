/*
 * Code-behind of the tenant relationship view; its layout is declared in XAML.
 */
namespace Torlenex.Projects.InterCompanyExchange.Views
{
    public partial class TenantRelationshipView : Catel.Windows.Controls.UserControl
    {
        public TenantRelationshipView()
        {
            // Builds the controls declared in the XAML.
            InitializeComponent();
        }
    }
}

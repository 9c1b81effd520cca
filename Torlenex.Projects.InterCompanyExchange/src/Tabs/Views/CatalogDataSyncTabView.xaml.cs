/*
 * Code-behind that only loads the XAML layout; the Catel UserControl base handles everything else.
 */
namespace Torlenex.Projects.InterCompanyExchange.Tabs.Views
{
    public partial class CatalogDataSyncTabView : Catel.Windows.Controls.UserControl
    {
        public CatalogDataSyncTabView()
        {
            InitializeComponent();
        }
    }
}

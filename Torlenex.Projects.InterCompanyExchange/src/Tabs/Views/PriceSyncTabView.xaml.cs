/*
 * Empty code-behind: loading the XAML is the constructor's only job.
 */
namespace Torlenex.Projects.InterCompanyExchange.Tabs.Views
{
    public partial class PriceSyncTabView : Catel.Windows.Controls.UserControl
    {
        public PriceSyncTabView()
        {
            InitializeComponent();
        }
    }
}

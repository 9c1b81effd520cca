/*
 * Code-behind for a tab view; its constructor only calls InitializeComponent.
 */
namespace Torlenex.Projects.InterCompanyExchange.Tabs.Views
{
    public partial class OrderExchangerTabView : Catel.Windows.Controls.UserControl
    {
        public OrderExchangerTabView()
        {
            InitializeComponent();
        }
    }
}

/*
 * The constructor loads the XAML, and the Catel base class does the rest.
 */
namespace Torlenex.Projects.InterCompanyExchange.Tabs.Views
{
    public partial class StockExchangerTabView : Catel.Windows.Controls.UserControl
    {
        public StockExchangerTabView()
        {
            InitializeComponent();
        }
    }
}

/*
 * Holds no logic of its own: the constructor just loads the XAML markup.
 */
namespace Torlenex.Projects.InterCompanyExchange.Tabs.Views
{
    public partial class CollectiveInvoiceTabView : Catel.Windows.Controls.UserControl
    {
        public CollectiveInvoiceTabView()
        {
            InitializeComponent();
        }
    }
}

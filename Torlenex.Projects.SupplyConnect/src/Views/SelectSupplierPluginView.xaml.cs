/*
 * Code-behind for the supplier plugin selection Catel view; its constructor only loads the XAML
 * through InitializeComponent.
 */
using Catel.Windows.Controls;

namespace Torlenex.Projects.SupplyConnect.Views
{
    /// <summary>
    /// Interaction logic for SelectSupplierPluginView.xaml
    /// </summary>
    public partial class SelectSupplierPluginView : UserControl
    {
        public SelectSupplierPluginView()
        {
            InitializeComponent();
        }

        
    }
}

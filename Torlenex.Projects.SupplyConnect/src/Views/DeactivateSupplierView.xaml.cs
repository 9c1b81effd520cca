/*
 * Code-behind for the deactivate-supplier Catel view; its constructor only loads the XAML markup
 * through InitializeComponent.
 */
using Catel.Windows.Controls;

namespace Torlenex.Projects.SupplyConnect.Views
{
    /// <summary>
    /// Interaction logic for DeactivateSupplierView.xaml
    /// </summary>
    public partial class DeactivateSupplierView : UserControl
    {
        public DeactivateSupplierView()
        {
            InitializeComponent();
        }
    }
}

/*
 * Code-behind for the product filter Catel view; its constructor only loads the XAML through
 * InitializeComponent.
 */
using Catel.Windows.Controls;

namespace Torlenex.Projects.SupplyConnect.Views
{
    /// <summary>
    /// Interaction logic for VcProductFilterView.xaml
    /// </summary>
    public partial class VcProductFilterView : UserControl
    {
        public VcProductFilterView()
        {
            InitializeComponent();
        }
    }
}

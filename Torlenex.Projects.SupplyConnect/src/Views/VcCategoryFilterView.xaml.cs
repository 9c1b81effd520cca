/*
 * Code-behind for the category filter Catel view; its constructor only loads the XAML through
 * InitializeComponent.
 */
using Catel.Windows.Controls;

namespace Torlenex.Projects.SupplyConnect.Views
{
    /// <summary>
    /// Interaction logic for VcCategoryFilterView.xaml
    /// </summary>
    public partial class VcCategoryFilterView : UserControl
    {
        public VcCategoryFilterView()
        {
            InitializeComponent();
        }
    }
}

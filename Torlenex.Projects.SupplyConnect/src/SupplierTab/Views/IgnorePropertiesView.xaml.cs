using Catel.Windows.Controls;

namespace Torlenex.Projects.SupplyConnect.SupplierTab.Views
{
    public partial class IgnorePropertiesView : UserControl
    {
        /// <summary>
        /// Code-behind for a Catel user control; it only loads its XAML through
        /// InitializeComponent.
        /// </summary>
        public IgnorePropertiesView()
        {
            InitializeComponent();
        }
    }
}

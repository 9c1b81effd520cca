using Catel.Windows.Controls;

namespace Torlenex.Projects.SupplyConnect.SupplierTab.Views
{
    public partial class PluginView : UserControl
    {
        /// <summary>
        /// Code-behind for a Catel user control that only loads its XAML.
        /// </summary>
        public PluginView()
        {
            InitializeComponent();
        }
    }
}

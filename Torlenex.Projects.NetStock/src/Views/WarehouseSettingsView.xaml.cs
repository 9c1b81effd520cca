/*
 * Holds no logic; the constructor loads the XAML layout.
 */
using Catel.Windows.Controls;

namespace Torlenex.Projects.NetStock.Views
{
    public partial class WarehouseSettingsView : UserControl
    {
        public WarehouseSettingsView()
        {
            InitializeComponent();
        }
    }
}

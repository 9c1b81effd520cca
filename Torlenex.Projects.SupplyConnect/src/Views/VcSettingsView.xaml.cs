using Catel.Windows.Controls;

namespace Torlenex.Projects.SupplyConnect.Views
{
    /// <summary>
    /// Interaction logic for VcSettingsView.xaml
    /// </summary>
    public partial class VcSettingsView : UserControl
    {
        public VcSettingsView()
        {
            InitializeComponent();
        }
    }
}

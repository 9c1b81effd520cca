/*
 * Code-behind for the additional settings view; its constructor only loads the XAML content.
 */
using Catel.Windows.Controls;

namespace Torlenex.Projects.ScVeloConnectSource.Views
{
    public partial class VcAdditionalSettingsView : UserControl
    {
        public VcAdditionalSettingsView()
        {
            InitializeComponent();
        }
    }
}

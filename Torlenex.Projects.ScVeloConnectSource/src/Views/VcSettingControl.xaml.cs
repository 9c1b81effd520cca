/*
 * Code-behind for the settings control; its constructor only loads the XAML content.
 */
using Catel.Windows.Controls;

namespace Torlenex.Projects.ScVeloConnectSource.Views
{
    public partial class VcSettingControl : UserControl
    {
        public VcSettingControl()
        {
            InitializeComponent();
        }
    }
}

/*
 * Code-behind for a Catel user control whose constructor only loads its XAML-defined layout.
 */
using Catel.Windows.Controls;

namespace Torlenex.Projects.WawiStarter.Views
{
    public partial class WawiSettingsView : UserControl
    {
        public WawiSettingsView()
        {
            InitializeComponent();
        }
    }
}

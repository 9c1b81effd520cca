/*
 * Code-behind that only loads the XAML through InitializeComponent.
 */
using Catel.Windows.Controls;

namespace Torlenex.Projects.NetStock.Views
{
    public partial class FilterSettingsView : UserControl
    {
        public FilterSettingsView()
        {
            InitializeComponent();
        }
    }
}

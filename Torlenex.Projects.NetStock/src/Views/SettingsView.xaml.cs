/*
 * Code-behind whose constructor only loads the XAML.
 */
using Catel.Windows.Controls;

namespace Torlenex.Projects.NetStock.Views
{
    public partial class SettingsView : UserControl
    {
        public SettingsView()
        {
            InitializeComponent();
        }
    }
}

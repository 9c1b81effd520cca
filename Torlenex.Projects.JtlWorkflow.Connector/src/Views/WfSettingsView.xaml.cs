/*
 * Code-behind for the settings view; the constructor only loads the layout defined in XAML.
 */
using Catel.Windows.Controls;

namespace Torlenex.Projects.JtlWorkflow.Connector.Views
{
    /// <summary>
    /// Interaction logic for WfSettingsView.xaml
    /// </summary>
    public partial class WfSettingsView : UserControl
    {
        public WfSettingsView()
        {
            this.InitializeComponent();
        }
    }
}

using Catel.Windows.Controls;

namespace Torlenex.Projects.NetStock.Views
{
    public partial class QuareZoPpsSettingsView : UserControl
    {
        public QuareZoPpsSettingsView()
        {
            InitializeComponent();
        }
    }
}

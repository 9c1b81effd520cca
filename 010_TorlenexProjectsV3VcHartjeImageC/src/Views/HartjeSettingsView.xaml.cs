using Catel.Windows.Controls;

namespace Torlenex.Projects.V3VcHartjeImageCrawler.Views
{
    public partial class HartjeSettingsView : UserControl
    {
        /// <summary>
        /// The view holds no controls; settings come from plug-in properties.
        /// </summary>
        public HartjeSettingsView()
        {
            InitializeComponent();
        }
    }
}

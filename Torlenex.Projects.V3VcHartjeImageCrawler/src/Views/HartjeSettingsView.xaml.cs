using Catel.Windows.Controls;

namespace Torlenex.Projects.V3VcHartjeImageCrawler.Views
{
    public partial class HartjeSettingsView : UserControl
    {
        /// <summary>
        /// The cache folder, the only-if-missing switch and the cache count with its clear command.
        /// </summary>
        public HartjeSettingsView()
        {
            InitializeComponent();
        }
    }
}

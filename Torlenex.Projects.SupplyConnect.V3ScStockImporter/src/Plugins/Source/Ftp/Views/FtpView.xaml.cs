using Catel.Windows.Controls;

namespace Torlenex.Projects.SupplyConnect.V3ScStockImporter.Plugins.Source.Ftp.Views
{
    public partial class FtpView : UserControl
    {
        /// <summary>
        /// Code-behind for a Catel user control; it only loads its XAML through
        /// InitializeComponent.
        /// </summary>
        public FtpView()
        {
            InitializeComponent();
        }
    }
}

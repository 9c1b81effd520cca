using Catel.Windows.Controls;

namespace Torlenex.Projects.ScSoftCarrierSource.Views
{
    public partial class SoftCarrierSettingView : UserControl
    {
        /// <summary>
        /// Code-behind for a Catel user control; it only loads its XAML through
        /// InitializeComponent.
        /// </summary>
        public SoftCarrierSettingView()
        {
            InitializeComponent();
        }
    }
}

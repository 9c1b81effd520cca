/*
 * Code-behind for a Catel user control that only loads its XAML.
 */
using Catel.Windows.Controls;

namespace Torlenex.Projects.ScGoogleFeedSource.Views
{
    public partial class GfSettingView : UserControl
    {
        public GfSettingView()
        {
            InitializeComponent();
        }
    }
}

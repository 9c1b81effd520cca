/*
 * Code-behind for a Catel user control; it only loads its XAML through InitializeComponent.
 */
using Catel.Windows.Controls;

namespace Torlenex.Projects.ScGoogleFeedSource.Views
{
    public partial class GfAdditionalSettingsView : UserControl
    {
        public GfAdditionalSettingsView()
        {
            InitializeComponent();
        }
    }
}

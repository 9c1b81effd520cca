/*
 * Code-behind for the settings view; it only loads the XAML-defined layout through
 * InitializeComponent.
 */
using Catel.Windows;
using Catel.Windows.Controls;

namespace Torlenex.Projects.VicSvcCtrl.Views
{
    /// <summary>
    /// Interaction logic for WawiSettingsView.xaml
    /// </summary>
    public partial class WawiSettingsView : UserControl
    {
        public WawiSettingsView()
           : base()
        {
            InitializeComponent();
        }
    }
}

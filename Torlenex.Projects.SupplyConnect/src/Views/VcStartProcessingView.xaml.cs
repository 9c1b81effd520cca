/*
 * Code-behind for the start-processing dialog view; its constructor only loads the XAML markup
 * through InitializeComponent.
 */
using Catel.Windows.Controls;

namespace Torlenex.Projects.SupplyConnect.Views
{
    /// <summary>
    /// Interaction logic for VcStartProcessingView.xaml
    /// </summary>
    public partial class VcStartProcessingView : UserControl
    {
        public VcStartProcessingView()
        {
            InitializeComponent();
        }
    }
}

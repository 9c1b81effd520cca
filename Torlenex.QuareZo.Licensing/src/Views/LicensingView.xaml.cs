/*
 * Code-behind of the licensing user control; its constructor only loads the content defined in
 * XAML through InitializeComponent.
 */
using Catel.Windows.Controls;
using Torlenex.QuareZo.Licensing.ViewModels;

namespace Torlenex.QuareZo.Licensing.Views
{
    /// <summary>
    /// Interaction logic for LicensingView.xaml.
    /// </summary>
    public partial class LicensingView : UserControl
    {
        public LicensingView()
        {
            InitializeComponent();
        }
    }
}

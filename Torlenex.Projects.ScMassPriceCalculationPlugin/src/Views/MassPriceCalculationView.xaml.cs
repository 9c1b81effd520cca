/*
 * Code-behind for a Catel user control; it only loads its XAML through InitializeComponent.
 */
using Catel.Windows.Controls;

namespace Torlenex.Projects.ScMassPriceCalculationPlugin.Views
{
    public partial class MassPriceCalculationView : UserControl
    {
        public MassPriceCalculationView()
        {
            InitializeComponent();
        }
    }
}

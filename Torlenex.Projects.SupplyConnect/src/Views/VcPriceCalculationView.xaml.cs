/*
 * Code-behind for the price calculation Catel view; its constructor only loads the XAML markup
 * through InitializeComponent.
 */
using Catel.Windows.Controls;

namespace Torlenex.Projects.SupplyConnect.Views
{
    /// <summary>
    /// Interaction logic for VcPriceCalculationView.xaml
    /// </summary>
    public partial class VcPriceCalculationView : UserControl
    {
        public VcPriceCalculationView()
        {
            InitializeComponent();
        }
    }
}

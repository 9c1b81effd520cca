/*
 * Code-behind for a Catel user control that only loads its XAML layout.
 */
using Catel.Windows.Controls;

namespace Torlenex.Projects.SupplyConnect.Moduls.PriceCalculation.Views
{
    public partial class DefaultPriceCalculationView : UserControl
    {
        public DefaultPriceCalculationView()
        {
            this.InitializeComponent();
        }
    }
}

/*
 * Code-behind for the calculator's Catel settings view; it only loads its XAML.
 */
using Catel.Windows.Controls;

namespace Torlenex.Projects.GarlaLin.Views
{
    public partial class DeliveryStateCalculatorView : UserControl
    {
        public DeliveryStateCalculatorView() => InitializeComponent();
    }
}

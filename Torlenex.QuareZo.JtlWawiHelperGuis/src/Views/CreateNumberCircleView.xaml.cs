/*
 * Code-behind that only loads the XAML-defined control for creating a number circle.
 */
using Catel.Windows.Controls;

namespace Torlenex.QuareZo.JtlWawiHelperGuis.Views
{
    /// <summary>
    /// Interaction logic for CreateNumberCircleView.xaml
    /// </summary>
    public partial class CreateNumberCircleView : UserControl
    {
        public CreateNumberCircleView()
        {
            InitializeComponent();
        }
    }
}

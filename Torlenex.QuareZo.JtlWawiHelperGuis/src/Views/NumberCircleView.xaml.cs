/*
 * Code-behind for the number circle view; it only loads the XAML content.
 */
namespace Torlenex.QuareZo.JtlWawiHelperGuis.Views
{
    public partial class NumberCircleView : Catel.Windows.Controls.UserControl
    {
        public NumberCircleView()
        {
            InitializeComponent();
        }
    }
}

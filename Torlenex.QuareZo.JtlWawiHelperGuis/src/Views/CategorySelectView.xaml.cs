/*
 * Code-behind that only loads the XAML-defined category selection control.
 */
using Catel.Windows.Controls;

namespace Torlenex.QuareZo.JtlWawiHelperGuis.Views
{
    /// <summary>
    /// Interaction logic for CategorySelectView.xaml
    /// </summary>
    public partial class CategorySelectView : UserControl
    {
        public CategorySelectView()
        {
            InitializeComponent();
        }
    }
}

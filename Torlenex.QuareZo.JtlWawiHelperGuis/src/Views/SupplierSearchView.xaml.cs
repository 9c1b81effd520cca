/*
 * Code-behind for the supplier search control; its constructor only loads the XAML layout.
 */
namespace Torlenex.QuareZo.JtlWawiHelperGuis.Views
{
    /// <summary>
    /// Interaktionslogik für SupplierSearchView.xaml
    /// </summary>
    public partial class SupplierSearchView : Catel.Windows.Controls.UserControl
    {
        public SupplierSearchView()
        {
            InitializeComponent();
        }
    }
}

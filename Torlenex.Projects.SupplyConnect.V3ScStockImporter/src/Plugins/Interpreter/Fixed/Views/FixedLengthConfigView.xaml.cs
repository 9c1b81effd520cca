/*
 * Code-behind for the fixed-width settings view; the constructor only loads the layout defined in
 * XAML.
 */
using Catel.MVVM;
using Catel.Windows.Controls;

namespace Torlenex.Projects.SupplyConnect.V3ScStockImporter.Plugins.Interpreter.Fixed.Views
{
    /// <summary>
    /// Interaction logic for FixedLengthConfigView.xaml
    /// </summary>
    public partial class FixedLengthConfigView : UserControl
    {
        public FixedLengthConfigView()
        {
            InitializeComponent();
        }
    }
}

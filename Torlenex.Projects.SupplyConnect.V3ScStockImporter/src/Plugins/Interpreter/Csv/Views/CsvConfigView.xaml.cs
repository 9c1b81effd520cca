/*
 * Code-behind for the CSV settings view; the constructor only loads the layout defined in XAML.
 */
using Catel.Windows.Controls;

namespace Torlenex.Projects.SupplyConnect.V3ScStockImporter.Plugins.Interpreter.Csv.Views
{
    /// <summary>
    /// Interaction logic for CsvConfigView.xaml
    /// </summary>
    public partial class CsvConfigView : UserControl
    {
        public CsvConfigView()
        {
            InitializeComponent();
        }
    }
}

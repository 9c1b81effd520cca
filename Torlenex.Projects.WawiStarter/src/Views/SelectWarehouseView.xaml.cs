using Catel.Windows.Controls;

namespace Torlenex.Projects.WawiStarter.Views
{
    /// <summary>
    /// Interaktionslogik für SelectWarehouseView.xaml.
    /// </summary>
    public partial class SelectWarehouseView : UserControl
    {
        /// <summary>
        /// Initialisiert eine neue Instanz der <see cref="SelectWarehouseView"/> Klasse.
        /// </summary>
        public SelectWarehouseView()
        {
            // Loads the XAML-defined layout of the warehouse selection.
            InitializeComponent();
        }
    }
}

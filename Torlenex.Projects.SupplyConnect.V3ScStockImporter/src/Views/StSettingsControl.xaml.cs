/*
 * Code-behind for the basic settings control; the constructor only calls InitializeComponent to
 * load its XAML.
 */
using System.Windows.Controls;

namespace Torlenex.Projects.SupplyConnect.V3ScStockImporter.Views
{
    /// <summary>
    /// Interaktionslogik für StSettingsControl.xaml
    /// </summary>
    public partial class StSettingsControl : Catel.Windows.Controls.UserControl
    {
        public StSettingsControl()
        {
            InitializeComponent();
        }
    }
}

/*
 * Code-behind for the advanced settings control; the constructor only calls InitializeComponent to
 * load the matching XAML markup.
 */
using System.Windows.Controls;

namespace Torlenex.Projects.SupplyConnect.V3ScStockImporter.Views
{
    /// <summary>
    /// Interaktionslogik für StAdvancedSettingsControl.xaml
    /// </summary>
    public partial class StAdvancedSettingsControl : Catel.Windows.Controls.UserControl
    {
        public StAdvancedSettingsControl()
        {
            InitializeComponent();
        }
    }
}

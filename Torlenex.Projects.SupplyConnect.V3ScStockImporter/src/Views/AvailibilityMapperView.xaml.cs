/*
 * Code-behind for the availability mapper view; the constructor only calls InitializeComponent to
 * load the matching XAML markup.
 */
using System.Windows.Controls;

namespace Torlenex.Projects.SupplyConnect.V3ScStockImporter.Views
{
    /// <summary>
    /// Interaktionslogik für AvailibilityMapperView.xaml
    /// </summary>
    public partial class AvailibilityMapperView : Catel.Windows.Controls.UserControl
    {
        public AvailibilityMapperView()
        {
            InitializeComponent();
        }
    }
}

/*
 * Code-behind for the source property configuration Catel view; its constructor only loads the
 * XAML through InitializeComponent.
 */
using Catel.Windows.Controls;

namespace Torlenex.Projects.SupplyConnect.Views
{
    /// <summary>
    /// Interaction logic for SourcePropertyConfigView.xaml
    /// </summary>
    public partial class SourcePropertyConfigView : UserControl
    {
        public SourcePropertyConfigView()
        {
            InitializeComponent();
        }
    }
}

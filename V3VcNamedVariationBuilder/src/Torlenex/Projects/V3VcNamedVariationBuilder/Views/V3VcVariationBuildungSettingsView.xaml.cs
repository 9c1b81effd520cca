/*
 * Code-behind for a Catel user control whose constructor only loads its XAML-declared layout.
 */
using Catel.Windows.Controls;

namespace Torlenex.Projects.V3VcNamedVariationBuilder.Views
{
    public partial class V3VcVariationBuildungSettingsView : UserControl
    {
        public V3VcVariationBuildungSettingsView()
        {
            InitializeComponent();
        }
    }
}

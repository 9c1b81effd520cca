// Small working replacement for the Telerik WPF controls, written from the callers (063 JobOverviewView,
// 082 SuppliersView): a grid row, found from a clicked element with ParentOfType, that can be selected.
using System.Windows;

namespace Telerik.Windows.Controls.GridView
{
    public class GridViewRow : System.Windows.Controls.ContentControl
    {
        public static readonly DependencyProperty IsSelectedProperty = DependencyProperty.Register(
            nameof(IsSelected), typeof(bool), typeof(GridViewRow),
            new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

        public bool IsSelected
        {
            get => (bool)GetValue(IsSelectedProperty);
            set => SetValue(IsSelectedProperty, value);
        }
    }
}

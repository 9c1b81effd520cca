// Small working replacement for the Telerik WPF controls, written from the callers (063 JobOverviewView):
// a grid row, found from a clicked element with ParentOfType.
namespace Telerik.Windows.Controls.GridView
{
    public class GridViewRow : System.Windows.Controls.ContentControl
    {
    }
}

// Small working replacement for the Telerik WPF controls, written from the callers (039 ShipmentSyncTabView):
// a grid column with its position as shown.
namespace Telerik.Windows.Controls
{
    public class GridViewColumn : System.Windows.FrameworkContentElement
    {
        public int DisplayIndex { get; set; }
    }
}

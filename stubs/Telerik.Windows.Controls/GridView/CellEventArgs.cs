// Small working replacement for the Telerik WPF controls, written from the callers (039 ShipmentSyncTabView):
// the arguments of a grid's cell event, naming the cell (its data item through DataContext, its column).
using System;

namespace Telerik.Windows.Controls.GridView
{
    public class CellEventArgs : EventArgs
    {
        public CellEventArgs(GridViewCellBase cell)
        {
            Cell = cell;
        }

        public GridViewCellBase Cell { get; }
    }

    public class GridViewCellBase : System.Windows.Controls.ContentControl
    {
        public GridViewColumn Column { get; set; }
    }
}

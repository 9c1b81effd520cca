/*
 * Code-behind for the shipping-method mapping grid; it tints a row's sender or receiver cell when
 * that side is not read-only.
 */
namespace Torlenex.Projects.InterCompanyExchange.Tabs.Views
{
    #region

    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Media;

    #endregion

    /// <summary>
    ///     Interaction logic for ShipmentSyncTabView.xaml
    /// </summary>
    public partial class ShipmentSyncTabView
    {
        #region Constructors

        public ShipmentSyncTabView()
        {
            this.InitializeComponent();
        }

        #endregion

        #region Methods

        private void RadGridView_CellLoaded(object sender, Telerik.Windows.Controls.GridView.CellEventArgs e)
        {
            // Cells whose data context is not a mapping are left as they are.
            var storeEntry = e.Cell.DataContext as Model.ICEShippingMethodMapping;

            if (storeEntry == null)
            {
                return;
            }

            e.Cell.ClearValue(Control.BackgroundProperty);

            // && binds tighter than ||: display column 0 is tinted for a writable sender and
            // column 1 for a writable receiver. DisplayIndex follows the shown order, so moving
            // columns changes which cell is tinted.
            if (storeEntry.ReadOnlySender == false && e.Cell.Column.DisplayIndex == 0
                || storeEntry.ReadOnlyReciever == false && e.Cell.Column.DisplayIndex == 1)
            {
                // Grid cells are recycled, so the background is cleared above before any
                // tint is set here.
                var brushConverter = new BrushConverter();
                if (brushConverter.ConvertFromString("#ffaaaa") is Brush highlightBrush)
                {
                    e.Cell.Background = highlightBrush;
                }
            }
        }

        #endregion
    }
}

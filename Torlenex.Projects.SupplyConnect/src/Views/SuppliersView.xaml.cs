/*
 * Code-behind for the suppliers grid view. Besides loading its XAML, it handles right mouse
 * presses so that a right-click on a row's text or checkbox selects that row before its context
 * menu acts.
 */
using Catel.Windows.Controls;
using JetBrains.Annotations;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;

namespace Torlenex.Projects.SupplyConnect.Views
{
    /// <summary>
    /// Interaction logic for SuppliersView.xaml
    /// </summary>
    public partial class SuppliersView : Catel.Windows.Controls.UserControl
    {
        public SuppliersView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Sets the current selection to the right clicked element
        /// </summary>
        private void UIElement_OnMouseRightButtonDown([NotNull]object sender, [NotNull]MouseButtonEventArgs e)
        {
            if (!(e.OriginalSource is FrameworkElement fe))
                return;
            // Only text blocks and checkboxes count, so clicks on other parts of a row leave the
            // selection unchanged. ParentOfType then walks up the visual tree to the containing
            // GridViewRow, and yields null outside a row.
            if (!(fe is TextBlock || fe is CheckBox))
                return;
            var gridViewRowForContextMenu = fe.ParentOfType<GridViewRow>();

            if (gridViewRowForContextMenu != null)
            {
                gridViewRowForContextMenu.IsSelected = true;
            }
        }

    }
}

/*
 * Code-behind for the customer search control; besides loading its XAML, it filters right mouse
 * button presses.
 */
using System.Windows;
using System.Windows.Input;
using Catel.Windows.Controls;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;

namespace Torlenex.QuareZo.JtlWawiHelperGuis.Views
{
    /// <summary>
    /// Interaction logic for CustomerSearchView.xaml
    /// </summary>
    public partial class CustomerSearchView : UserControl
    {
        public CustomerSearchView()
        {
            InitializeComponent();
        }

        private void UIElement_OnMouseRightButtonDown(object sender, MouseButtonEventArgs e)
        {
            // Marks the right-click as handled when it did not start inside a grid row, so only
            // presses on rows reach later handlers.
            e.Handled = ((FrameworkElement) e.OriginalSource).ParentOfType<GridViewRow>() == null;
        }
    }
}

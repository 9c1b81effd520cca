/*
 * Code-behind that keeps a multi-select list in step with the view model's
 * SelectedComponentAttributes: it fills the list from the view model when loaded and writes the
 * user's changes back.
 */
using System;
using System.Collections;
using System.Linq;
using Catel.Windows.Controls;
using Torlenex.Projects.NetStock.ViewModels;

namespace Torlenex.Projects.NetStock.Views
{
    public partial class QuareZoPpsSettingsView : UserControl
    {
        public QuareZoPpsSettingsView()
        {
            InitializeComponent();
        }

        /// <summary>The component fields the view model restored while it initialized are shown selected.</summary>
        protected override void OnLoaded(EventArgs e)
        {
            if (ViewModel is QuareZoPpsSettingsViewModel viewModel)
            {
                // A snapshot is iterated because each Add raises SelectionChanged, and the handler
                // then runs against the same collection.
                foreach (var item in viewModel.SelectedComponentAttributes.ToArray())
                {
                    ComponentFields.SelectedItems.Add(item);
                }
            }
        }

        /// <summary>The list's selection is the view model's SelectedComponentAttributes, in the order chosen.</summary>
        private void OnComponentFieldsSelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            if (!(ViewModel is QuareZoPpsSettingsViewModel viewModel))
            {
                return;
            }

            // The collection must implement the non-generic IList, or this cast throws
            // InvalidCastException.
            var selected = (IList)viewModel.SelectedComponentAttributes;
            foreach (var item in e.RemovedItems)
            {
                selected.Remove(item);
            }

            foreach (var item in e.AddedItems)
            {
                // Items restored in OnLoaded come back through this handler and are skipped here,
                // so nothing is listed twice.
                if (!selected.Contains(item))
                {
                    selected.Add(item);
                }
            }
        }
    }
}

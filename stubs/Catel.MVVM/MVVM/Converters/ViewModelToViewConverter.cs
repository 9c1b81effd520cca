// Small working replacement for Catel.MVVM, written from the callers (the shell's workspace host and
// the dialog controller's window): shows a view model through its view, found by the IViewLocator.
using System;
using Catel.IoC;
using System.Windows;

namespace Catel.MVVM.Converters
{
    /// <summary>The view of the bound view model, created with the view model as its DataContext; the host closes the view model.</summary>
    public class ViewModelToViewConverter : ValueConverterBase
    {
        protected override object Convert(object value, Type targetType, object parameter)
        {
            if (value == null)
            {
                return null;
            }

            var viewType = ServiceLocator.Default.ResolveType<IViewLocator>().ResolveView(value.GetType());
            if (viewType == null)
            {
                return null;
            }

            var view = (FrameworkElement)TypeFactory.Default.CreateInstance(viewType);
            if (view is Catel.Windows.Controls.UserControl userControl)
            {
                // The view model belongs to its host (workspace list, settings page, dialog): switching tabs or pages
                // unloads the view but must not close it.
                userControl.CloseViewModelOnUnloaded = false;
            }

            view.DataContext = value;
            return view;
        }
    }
}

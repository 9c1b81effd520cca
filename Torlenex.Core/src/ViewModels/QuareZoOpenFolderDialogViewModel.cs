/*
 * View model that only carries a Telerik OpenFileDialogViewModel as a registered Catel property,
 * so a view can bind to the wrapped dialog model and be told when it is replaced.
 */
using Catel.Collections;
using Catel.Data;
using Catel.MVVM;
using Catel.MVVM.Views;
using Catel.Services;
using Telerik.Windows.Controls.FileDialogs;

namespace Torlenex.Core.ViewModels
{
    internal class QuareZoOpenFolderDialogViewModel : ViewModelBase
    {
        public OpenFileDialogViewModel ViewModel
        {
            get { return GetValue<OpenFileDialogViewModel>(ViewModelProperty); }
            set { SetValue(ViewModelProperty, value); }
        }

        public static readonly PropertyData ViewModelProperty = RegisterProperty<QuareZoOpenFolderDialogViewModel, OpenFileDialogViewModel>(x => x.ViewModel);
    }
}

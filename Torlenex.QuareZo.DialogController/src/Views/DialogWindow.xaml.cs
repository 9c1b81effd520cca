/*
 * Builds the dialog window around a view model. When it is an IDialogControllerViewModel, the
 * button mode and custom buttons come from that model. Any other view model gets OkCancel mode and
 * a null button list. OK is the default button, and info-bar messages are generated inline.
 */
namespace Torlenex.QuareZo.DialogController.Views {
    using System.Collections.Generic;
    using Catel.MVVM;
    using Catel.Windows;
    using Core.ViewModels;
    using Torlenex.Controls;
    using static Catel.Windows.InfoBarMessageControlGenerationMode;
    using static Catel.Windows.DataWindowMode;

    public partial class DialogWindow : TelerikDataWindow {
        public DialogWindow(IViewModel viewModel) : base(viewModel, GetMode(viewModel), GetButtons(viewModel), DataWindowDefaultButton.OK, true, Inline) {
            InitializeComponent();
        }

        private static IEnumerable<DataWindowButton> GetButtons(IViewModel viewModel) {
            // ReSharper disable once SuspiciousTypeConversion.Global
            return (viewModel as IDialogControllerViewModel)?.Buttons;
        }

        private static DataWindowMode GetMode(IViewModel viewModel) {
            if (viewModel is IDialogControllerViewModel dialogControllerViewModel) {
                return dialogControllerViewModel.WindowMode;
            }

            return OkCancel;
        }
    }
}

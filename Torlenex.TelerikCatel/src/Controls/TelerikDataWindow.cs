using System.Collections.Generic;
using Catel.MVVM;
using Catel.Windows;

namespace Torlenex.Controls
{
    /// <summary>
    /// The Catel data window the product's dialogs derive from (login, tenant and dialog-controller windows):
    /// the view model is the DataContext, OK/Cancel save or cancel it and close the window with that result.
    /// </summary>
    public class TelerikDataWindow : DataWindow
    {
        public TelerikDataWindow()
        {
        }

        public TelerikDataWindow(DataWindowMode mode, IEnumerable<DataWindowButton> additionalButtons = null,
            DataWindowDefaultButton defaultButton = DataWindowDefaultButton.OK, bool setOwnerAndFocus = true,
            InfoBarMessageControlGenerationMode infoBarMessageControlGenerationMode = InfoBarMessageControlGenerationMode.Inline)
            : base(mode, additionalButtons, defaultButton, setOwnerAndFocus, infoBarMessageControlGenerationMode)
        {
        }

        public TelerikDataWindow(IViewModel viewModel, DataWindowMode mode, IEnumerable<DataWindowButton> additionalButtons = null,
            DataWindowDefaultButton defaultButton = DataWindowDefaultButton.OK, bool setOwnerAndFocus = true,
            InfoBarMessageControlGenerationMode infoBarMessageControlGenerationMode = InfoBarMessageControlGenerationMode.Inline)
            : base(viewModel, mode, additionalButtons, defaultButton, setOwnerAndFocus, infoBarMessageControlGenerationMode)
        {
        }
    }
}

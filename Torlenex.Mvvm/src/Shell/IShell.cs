using System.Collections.Generic;
using Catel.Windows;

namespace Torlenex.Mvvm.Shell
{
    /// <summary>
    /// Base of the shell's main window <typeparamref name="TWindow"/>: a Catel data window.
    /// </summary>
    public abstract class IShell<TWindow> : DataWindow
        where TWindow : IShell<TWindow>
    {
        protected IShell(DataWindowMode mode, IEnumerable<object> additionalButtons = null, DataWindowDefaultButton defaultButton = DataWindowDefaultButton.OK,
            bool setOwnerAndFocus = true, InfoBarMessageControlGenerationMode infoBarMessageControlGenerationMode = InfoBarMessageControlGenerationMode.Inline)
            : base(mode, additionalButtons, defaultButton, setOwnerAndFocus, infoBarMessageControlGenerationMode)
        {
        }
    }
}

// Small working replacement for the Telerik WPF controls (not served here), written from the callers in the
// QuareZo parts: the view model behind an open-file dialog. Callers only hold it as a property value.
namespace Telerik.Windows.Controls.FileDialogs
{
    public class OpenFileDialogViewModel
    {
    }
}

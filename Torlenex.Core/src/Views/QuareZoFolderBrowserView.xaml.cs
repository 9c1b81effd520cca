/*
 * Code-behind for a plain WPF user control with no logic beyond loading its markup.
 */
using Microsoft.Win32;
using System.Windows.Controls;

namespace Torlenex.Core.Views
{
    /// <summary>
    /// Interaction logic for QuareZoOpenFolderDialogView.xaml
    /// </summary>
    public partial class QuareZoOpenFolderDialogView : UserControl
    {
        public QuareZoOpenFolderDialogView() => this.InitializeComponent();
    }
}

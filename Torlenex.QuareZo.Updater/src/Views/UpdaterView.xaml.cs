/*
 * Code-behind for the updater view; the constructor only loads its XAML.
 */
namespace Torlenex.QuareZo.Updater.Views
{
    public partial class UpdaterView : Catel.Windows.Controls.UserControl
    {
        public UpdaterView()
        {
            InitializeComponent();
        }
    }
}

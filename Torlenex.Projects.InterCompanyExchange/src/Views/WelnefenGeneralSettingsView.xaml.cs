/*
 * Code-behind of the general settings view; its controls are declared in XAML.
 */
namespace Torlenex.Projects.InterCompanyExchange.Views
{
    public partial class WelnefenGeneralSettingsView : Catel.Windows.Controls.UserControl
    {
        public WelnefenGeneralSettingsView()
        {
            // Builds the controls declared in the XAML.
            InitializeComponent();
        }
    }
}

/*
 * Code-behind that only loads the XAML.
 */
using Catel.Windows.Controls;

namespace Torlenex.Projects.ProductTemplater.Views
{
    public partial class TemplateSettingsView : UserControl
    {
        public TemplateSettingsView()
        {
            InitializeComponent();
        }
    }
}

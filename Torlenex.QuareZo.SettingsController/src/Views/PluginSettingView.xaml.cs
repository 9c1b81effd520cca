/*
 * Code-behind that only loads the view's XAML markup in its constructor.
 */
using System.Windows;
using Catel.Windows.Controls;

namespace Torlenex.QuareZo.SettingsController.Views
{
    public partial class PluginSettingView : UserControl
    {
        public PluginSettingView()
        {
            InitializeComponent();
        }
    }
}

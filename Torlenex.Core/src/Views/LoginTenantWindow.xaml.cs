/*
 * Code-behind for a Catel data window with OK and Cancel buttons, OK as the default and inline
 * info-bar messages. It loads its markup and copies each password box change into the view model,
 * which must be a LoginViewModel or the cast throws.
 */
using Catel.Windows;
using System.Windows.Controls;

namespace Torlenex.Core.Views
{
    /// <summary>
    /// Interaktionslogik für LoginTenantWindow.xaml
    /// </summary>
    public partial class LoginTenantWindow : DataWindow
    {
        public LoginTenantWindow() : base(DataWindowMode.OkCancel, null, DataWindowDefaultButton.OK, true, InfoBarMessageControlGenerationMode.Inline)
        {
            InitializeComponent();
        }

        /// <summary>A password box has no bindable password: each change is handed to the view model.</summary>
        private void OnPasswordChanged(object sender, System.Windows.RoutedEventArgs e)
        {
            ((ViewModels.LoginViewModel)ViewModel).Password = txtPassword.Password;
        }
    }
}

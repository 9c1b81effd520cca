using Torlenex.Controls;
using Catel.Windows;

namespace Torlenex.QuareZo.Views
{
    public partial class LoginWindow
    {
        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="LoginWindow" /> class.
        /// </summary>
        public LoginWindow()
           : base(DataWindowMode.OkCancel, null, DataWindowDefaultButton.OK, true, InfoBarMessageControlGenerationMode.Inline)
        {
            // The base call sets up OK/Cancel buttons with OK as the default, and shows validation
            // messages inline in the window.
            InitializeComponent();
        }

        #endregion

        /// <summary>A password box has no bindable password: each change is handed to the view model.</summary>
        private void OnPasswordChanged(object sender, System.Windows.RoutedEventArgs e)
        {
            ((ViewModels.LoginViewModel)ViewModel).Password = txtPassword.Password;
        }
    }
}

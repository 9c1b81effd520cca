using System.Windows.Markup;
using Catel.Windows.Controls;

namespace Torlenex.QuareZo.Database.Views
{
    /// <summary>
    /// Interaction logic for DatabaseView.xaml
    /// </summary>
    public partial class DatabaseView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DatabaseView" /> class.
        /// </summary>
        public DatabaseView()
        {
            // Loads the XAML markup; bindings to DatabaseViewModel resolve only after this call.
            InitializeComponent();
        }

        /// <summary>A password box has no bindable password: each change is handed to the view model.</summary>
        private void OnPasswordChanged(object sender, System.Windows.RoutedEventArgs e)
        {
            ((ViewModels.DatabaseViewModel)ViewModel).Password = PasswordBox.Password;
        }
    }
}

namespace Torlenex.QuareZo.Logging.Views
{
    /// <summary>
    ///     Interaction logic for LoggingSettingsView.xaml.
    /// </summary>
    public partial class LoggingSettingsView : Catel.Windows.Controls.UserControl
    {
        /// <summary>
        ///     Initializes a new instance of the <see cref="LoggingSettingsView" /> class.
        /// </summary>
        public LoggingSettingsView()
        {
            InitializeComponent();
        }
    }
}

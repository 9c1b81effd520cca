using System.Windows;

namespace Torlenex.Projects.JobLog.Views
{
    /// <summary>
    /// Interaction logic for JobSettingsView.xaml
    /// </summary>
    public partial class JobSettingsView
    {
        /// <summary>
        /// All behaviour comes from the XAML.
        /// </summary>
        public JobSettingsView()
        {
            InitializeComponent();
        }
    }
}

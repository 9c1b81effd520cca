using Catel.Windows.Controls;

namespace Torlenex.Projects.JobLog.JobLogEntries.Views
{
    /// <summary>
    /// An overview for the EntryDetailsView
    /// </summary>
    public partial class EntryDetailsView : UserControl
    {
        /// <summary>
        /// Code-behind for the Catel user control. It only loads the XAML.
        /// </summary>
        public EntryDetailsView()
        {
            InitializeComponent();
        }
    }
}

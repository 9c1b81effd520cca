/*
 * Code-behind for the filter entry control; loads its XAML.
 */
using Catel.Windows.Controls;

namespace Torlenex.Projects.JobLog.JobLogEntries.Views
{
	public partial class JobLogFilterEntryView : UserControl
	{
		public JobLogFilterEntryView()
		{
			InitializeComponent();
		}
	}
}

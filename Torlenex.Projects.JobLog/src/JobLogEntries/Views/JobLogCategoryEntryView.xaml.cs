/*
 * Code-behind for the category entry control; the constructor only loads its XAML.
 */
using Catel.Windows.Controls;

using Torlenex.Projects.JobLog.JobLogEntries.ViewModels;

namespace Torlenex.Projects.JobLog.JobLogEntries.Views
{
	public partial class JobLogCategoryEntryView : UserControl
	{
		public JobLogCategoryEntryView()
		{
			InitializeComponent();
		}
	}
}

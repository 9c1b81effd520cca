/*
 * Column, old and new value; nothing here assigns them.
 */
namespace Torlenex.Projects.JobLog.JobLogEntries.ViewModels
{
	internal class CategoryChangesViewModel
	{
		public string ChangedColumn { get; }
		public string NewValue { get; }
		public string OldValue { get; }
	}
}

/*
 * Details view model for a product filter entry, keeping the typed model beside the inherited
 * fields.
 */
using Torlenex.Projects.JobLog.Data;

namespace Torlenex.Projects.JobLog.JobLogEntries.ViewModels
{
	internal class JobLogFilterEntryViewModel : EntryDetailsViewModel
	{
		public JobLogFilterEntryViewModel(JobLogEntryProductFilter model, JobEntry entry) : base(model, entry)
		{
			Model = model;
		}

		public JobLogEntryProductFilter Model { get; }
	}
}

/*
 * Details view model for an error entry, keeping the typed model beside the inherited fields.
 */
using Torlenex.Projects.JobLog.Data;

namespace Torlenex.Projects.JobLog.JobLogEntries.ViewModels
{
	internal class JobLogErrorEntryViewModel : EntryDetailsViewModel
	{
		public JobLogErrorEntryViewModel(JobLogEntryError model, JobEntry entry) : base(model, entry)
		{
			Model = model;
		}

		public JobLogEntryError Model { get; }
	}
}

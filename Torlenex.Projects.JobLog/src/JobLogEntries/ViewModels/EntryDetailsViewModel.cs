/*
 * Base details view model for one log entry: it forwards thread, time and message fields from the
 * entry and process and machine fields from its job, and remembers the technical-details toggle
 * across instances.
 */
using System;

using Catel.Data;
using Catel.MVVM;

using Torlenex.Core.Store;
using Torlenex.Mvvm;
using Torlenex.Projects.JobLog.Data;

namespace Torlenex.Projects.JobLog.JobLogEntries.ViewModels
{
	internal class EntryDetailsViewModel : ViewModelBase
	{
		/// <summary>
		/// Shared by all instances; holds the last value any instance set.
		/// </summary>
		private static bool _showTechnicalDetailsMain;

		private readonly JobLogEntry _entry;
		private readonly JobEntry _job;

		public EntryDetailsViewModel(JobLogEntry entry, JobEntry job)
		{
			_entry = entry;
			_job = job;
			Level = ComboBoxViewModelHelper.GenerateViewModel(entry.Level);
		}

		public int ProcessId => _job.ProcessId;

		public string ProcessName => _job.ProcessName;

		public int ThreadId => _entry.ThreadId;

		public string ThreadName => _entry.ThreadName;

		public DateTime TimeStamp => _entry.TimeStamp;

		public TimeSpan Elapsed => _entry.Elapsed;

		public ComboBoxViewModel<LogLevel> Level { get; }

		public string MachineName => _job.MachineName;

		public string Message => _entry.Message;

		public bool ShowTechnicalDetails
		{
			get { return GetValue<bool>(ShowTechnicalDetailsProperty); }
			set
			{
				SetValue(ShowTechnicalDetailsProperty, value);
				_showTechnicalDetailsMain = value;
			}
		}

		/// <summary>
		/// The default factory reads the shared field, so a newly opened entry starts with the last
		/// toggle state.
		/// </summary>
		public static readonly PropertyData ShowTechnicalDetailsProperty = RegisterProperty<EntryDetailsViewModel, bool>((model) => model.ShowTechnicalDetails, () => _showTechnicalDetailsMain);
	}
}

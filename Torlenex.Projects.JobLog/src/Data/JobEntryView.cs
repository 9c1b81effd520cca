/*
 * Read-only mapping of the lvJobEntriesView database view: a job's columns plus message, category,
 * product and error counts and day, month and year columns supplied by the view.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Torlenex.Projects.JobLog.Data
{
	[Table("lvJobEntriesView", Schema = "Torlenex")]
	public class JobEntryView
	{
		/// <summary>
		/// Keys come from the view as stored; Entity Framework is told not to generate them.
		/// </summary>
		[Key]
		[DatabaseGenerated(DatabaseGeneratedOption.None)]
		public Guid Id { get; set; }

		[Required, MaxLength(255), Index]
		public string Tag { get; set; }

		public DateTime StartDate { get; set; }

		public DateTime? EndDate { get; set; }

		[Required, MaxLength(255)]
		public string Header { get; set; }

		public DateTime LastUpdate { get; set; } = DateTime.Now;

		/// <summary>
		/// Kept as raw JSON text; unlike JobEntry, nothing here parses it.
		/// </summary>
		[Column("KeyWords")]
		public string KeyWordsJson { get; set; }

		public int ProcessId { get; set; }

		[MaxLength(255), Index]
		public string ProcessName { get; set; }

		[MaxLength(255), Index]
		public string MachineName { get; set; }

		public bool IsCompressed { get; set; }

		public int MessageCount { get; set; }

		public int CategoryCount { get; set; }

		public int ProductCount { get; set; }

		public int ErrorCount { get; set; }

		public int Day { get; set; }

		public int Month { get; set; }

		public int Year { get; set; }
	}
}

/*
 * Entity Framework context over the job and log-entry tables and their two views; the given string
 * goes straight to DbContext.
 */
using System.Data.Entity;

namespace Torlenex.Projects.JobLog.Data
{
	public class JobLogContext : DbContext
	{
		public JobLogContext(string connectionString) : base(connectionString)
		{
		}

		public DbSet<JobLogEntry> JobLogEntries { get; set; }
		public DbSet<JobEntry> JobEntries { get; set; }
		public DbSet<JobEntryView> JobEntriesView { get; set; }
		public DbSet<JobLogEntryView> JobLogEntriesView { get; set; }
	}
}

namespace Torlenex.Projects.JobLog.Data
{
	/// <summary>
	/// Creates job log contexts; written from its callers (JobLogCorePlugin, ProtocolService, StorageLogServiceImpl,
	/// the database storages, JobSettingsViewModel) and its implementer JobLogContextFactory. The caller disposes
	/// each context.
	/// </summary>
	public interface IJobLogContextFactory
	{
		JobLogContext Create();
	}
}

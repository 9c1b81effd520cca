namespace Torlenex.Projects.JobLog.Data
{
	/// <summary>
	/// Creates job log contexts for JobLogCorePlugin, ProtocolService, StorageLogServiceImpl,
	/// the database storages and JobSettingsViewModel; JobLogContextFactory implements it. The caller disposes
	/// each context.
	/// </summary>
	public interface IJobLogContextFactory
	{
		JobLogContext Create();
	}
}

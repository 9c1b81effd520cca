using System;

namespace QuareZo.Plugin.AddInView
{
	/// <summary>
	/// This is the Side-Added Job Context View
	/// </summary>
	public abstract class PluginJobContextData
	{
		/// <summary>
		/// Jobs Trigger 
		/// </summary>
		public abstract string TriggerKeyName { get; }
		/// <summary>
		/// Together with TriggerKeyName this identifies the trigger that started the run.
		/// </summary>
		public abstract string TriggerKeyGroup { get; }

		/// <summary>
		/// Name and group together form the job key; the name alone may not be unique.
		/// </summary>
		public abstract string JobKeyName { get; }
		/// <summary>
		/// Group half of the job key paired with JobKeyName.
		/// </summary>
		public abstract string JobKeyGroup { get; }

		/// <summary>
		/// is Debugger configured
		/// </summary>
		public abstract bool LaunchDebugger { get; }

		/// <summary>
		/// conigured JobType
		/// </summary>
		public abstract string JobType { get; }

		/// <summary>
		/// Tenant
		/// </summary>
		public abstract string Tenant { get; }

		/// <summary>
		/// Return Value from HostSide
		/// </summary>
		/// <typeparam name="TType"></typeparam>
		/// <param name="key"></param>
		/// <returns></returns>
		public abstract TType GetValue<TType>(string key) where TType : IConvertible;

		/// <summary>
		/// Send Heart-Beat a successfull Call
		/// </summary>
		public abstract void SendHeartBeat();

	    /// <summary>
	    /// Report to Context the Progress of the Job
	    /// </summary>
	    /// <param name="progress">Progress-Value</param>
	    /// <param name="message">Message (any)</param>
	    public abstract void ReportProgress(decimal progress, string message);
	}
}

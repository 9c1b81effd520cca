using System.AddIn.Pipeline;

namespace QuareZo.Plugin.AddInView
{
	/// <summary>
	/// This is the Add-In Side view to a AddIn within the HostSide
	/// </summary>
	[AddInBase]
	public abstract class PluginJobAddInView : BaseAddIn
	{
		/// <summary>
		/// Start the Processing
		/// </summary>
		public abstract void StartProcessing(PluginJobContextData	schedulerContextContract);

		/// <summary>
		/// läuft die Verarbeitung?
		/// </summary>
		/// <returns></returns>
		public abstract bool IsProcessing();

		/// <summary>
		/// Cancel the Processing
		/// </summary>
		public abstract void CancelProcessing();
		/// <summary>
		/// Called by the host to make the job reload; the contract gives no timing relative to
		/// StartProcessing.
		/// </summary>
		public abstract void Reload();

	}
}

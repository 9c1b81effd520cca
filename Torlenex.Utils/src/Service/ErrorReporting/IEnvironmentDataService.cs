using System.Collections.Generic;

namespace Torlenex.Utils.Service.ErrorReporting
{
	/// <summary>
	/// Provides additional environment data to be included to exception reports.
	/// </summary>
	public interface IEnvironmentDataService : Catel.Services.IService
	{
		#region methods

		/// <summary>
		/// Gets the environment data.
		/// </summary>
		IEnumerable<KeyValuePair<object, object>> GetEnvironmentData();

		#endregion
	}
}

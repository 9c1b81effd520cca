/*
 * Describes one external Wawi connection: its folder, whether a Wawi was found there, and its
 * installed version. Its other members can be called through dynamic binding.
 */
using System.Dynamic;
using Torlenex.Utils.Versioning;

namespace Torlenex.Connector.JtlWawi
{
	public interface IJtlWawiExternService : IDynamicMetaObjectProvider
	{
		#region Properties

		XSemVersion InstalledWawiVersion { get; }

        string WawiFolder { get; set; }

        bool WawiFounded { get; }

        #endregion Properties
    }
}

/*
 * Supplies the fingerprint string by calling FingerPrint.Value with its first three flags true and
 * the last three false.
 */
using Catel.Services;
using Torlenex.Core;
using Torlenex.Core.Services;
using Torlenex.Licensing.Core;

namespace Torlenex.QuareZo.SysIdent
{
	internal sealed class FingerprintService : ServiceBase, IFingerprintService
	{
		public string Fingerprint
		{
			get
			{
				return FingerPrint.Value(true, true, true, false, false, false);
			}
		}
	}
}

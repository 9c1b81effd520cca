/*
 * Zone kinds, numbered from zero in the order they are listed.
 */
namespace Torlenex.Utils.Service.Firewall
{
	public enum ZoneType
	{
		Computer,
		Intranet,
		TrustedSites,
		Internet,
		RestrictedSites
	}
}

/*
 * Security levels whose numeric values rise from the lowest to the highest level.
 */
namespace Torlenex.Utils.Service.Firewall
{
	public enum ZoneLevel
	{
		LowestSecurityLevel = 65536,
		LowSecurityLevel = 66816,
		NormalSecurityLevel = 69632,
		NormalToHighSecurityLevel = 70912,
		HighSecurityLevel = 73728
	}
}

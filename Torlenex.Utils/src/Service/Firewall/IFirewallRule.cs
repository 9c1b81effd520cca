/*
 * Describes a firewall rule with a settable name, port, protocol and URI.
 */
namespace Torlenex.Utils.Service.Firewall
{
	public interface IFirewallRule
	{
		string Name { get; set; }
		int Port { get; set; }
		string Protocol { get; set; }
		string Uri { get; set; }
	}
}

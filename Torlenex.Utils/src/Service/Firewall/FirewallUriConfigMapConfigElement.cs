/*
 * One firewall rule read from configuration: a required Name that serves as the unique key in its
 * collection, a required Uri, and Port and Protocol defaults of 80 and "http".
 */
using System.Configuration;

namespace Torlenex.Utils.Service.Firewall;

public class FirewallUriConfigMapConfigElement : ConfigurationElement, IFirewallRule
{
    [ConfigurationProperty("Name", IsKey = true, IsRequired = true)]
    public string Name
    {
        // Values live in the base element's property bag under the attribute name, and the casts
        // expect values already converted to the declared type.
        get => (string) this["Name"];
        set => this["Name"] = value;
    }

    [ConfigurationProperty("Uri", IsRequired = true)]
    public string Uri
    {
        get => (string) this["Uri"];
        set => this["Uri"] = value;
    }

    [ConfigurationProperty("Port", IsRequired = true, DefaultValue = 80)]
    public int Port
    {
        get => (int) this["Port"];
        set => this["Port"] = value;
    }

    [ConfigurationProperty("Protocol", IsRequired = true, DefaultValue = "http")]
    public string Protocol
    {
        get => (string) this["Protocol"];
        set => this["Protocol"] = value;
    }
}

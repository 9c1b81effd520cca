/*
 * A configuration section that exposes the firewall rules as a collection under the Rules element,
 * whose child entries are written as add, remove and clear.
 */
using System.Configuration;

namespace Torlenex.Utils.Service.Firewall;

public class FirewallUriConfigMapSection : ConfigurationSection
{
    [ConfigurationProperty("Rules", IsDefaultCollection = false)]
    [ConfigurationCollection(typeof(FirewallUriConfigMapConfigCollection),
        AddItemName = "add",
        ClearItemsName = "clear",
        RemoveItemName = "remove")]
    public FirewallUriConfigMapConfigCollection Rules => (FirewallUriConfigMapConfigCollection) this["Rules"];
}

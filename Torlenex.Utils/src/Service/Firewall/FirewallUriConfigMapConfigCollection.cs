/*
 * A collection of firewall rule elements for a configuration section, keyed by each element's
 * Name, with add, remove and clear helpers over the base collection methods.
 */
using System.Configuration;

namespace Torlenex.Utils.Service.Firewall;

public sealed class FirewallUriConfigMapConfigCollection : ConfigurationElementCollection
{
    public FirewallUriConfigMapConfigElement this[int index]
    {
        get => (FirewallUriConfigMapConfigElement) BaseGet(index);
        set
        {
            // If an element is already at this index it is removed first, and the new value is
            // then added at the same index.
            if (BaseGet(index) != null)
            {
                BaseRemoveAt(index);
            }
            BaseAdd(index, value);
        }
    }

    public void Add(FirewallUriConfigMapConfigElement serviceConfig)
    {
        BaseAdd(serviceConfig);
    }

    public void Clear()
    {
        BaseClear();
    }

    public void Remove(FirewallUriConfigMapConfigElement serviceConfig)
    {
        // Removal goes by Name, the same key that GetElementKey returns, so an element with that
        // name is removed even if it is a different instance.
        BaseRemove((string) serviceConfig.Name);
    }

    public void RemoveAt(int index)
    {
        BaseRemoveAt(index);
    }

    public void Remove(string name)
    {
        BaseRemove(name);
    }

    /// <summary>
    /// The configuration system calls this to create a blank element for each entry it reads.
    /// </summary>
    protected override ConfigurationElement CreateNewElement()
    {
        return new FirewallUriConfigMapConfigElement();
    }

    protected override object GetElementKey(ConfigurationElement element)
    {
        return ((FirewallUriConfigMapConfigElement) element).Name;
    }
}

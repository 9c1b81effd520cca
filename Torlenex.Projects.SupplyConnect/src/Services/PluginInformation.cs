/*
 * Holds a plugin instance together with its license state: whether it is licensed, the license
 * error messages and an optional usage record, all fixed at construction.
 */
using System.Linq;
using JetBrains.Annotations;
using Torlenex.Projects.SupplyConnect.Plugins;

namespace Torlenex.Projects.SupplyConnect.Services
{
  internal class PluginInformation<TPlugin> :
    IPluginInformation<TPlugin>
    where TPlugin: ISupplyConnectorBasePlugin
  {
    public PluginInformation(
      TPlugin pluginInstance,
      bool isLicensed,
      string[] licenseErrors,
      ILicenseUsage usage)
    {
      Plugin = pluginInstance;
      IsLicensed = isLicensed;
      // A null error list becomes an empty array, so LicenseErrors is never null.
      LicenseErrors = licenseErrors ?? Enumerable.Empty<string>().ToArray();
      LicenseUsage = usage;
    }

    /// <summary>
    /// Used when no usage record exists; LicenseUsage is then null.
    /// </summary>
    public PluginInformation(
      TPlugin pluginInstance,
      bool isLicensed,
      string[] licenseErrors)
      : this(pluginInstance, isLicensed, licenseErrors, null) {}

    public TPlugin Plugin
    {
      get;
    }

    public bool IsLicensed
    {
      get;
    }

    [CanBeNull]
    public ILicenseUsage LicenseUsage
    {
      get;
    }

    public string[] LicenseErrors
    {
      get;
    }
  }
}

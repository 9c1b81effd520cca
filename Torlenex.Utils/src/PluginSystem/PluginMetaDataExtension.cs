/*
 * Records the licensing result on plugin metadata exactly once. This works only when the metadata
 * object is the concrete PluginMetaData type; any other implementation throws.
 */
using Catel.Data;
using JetBrains.Annotations;
using Torlenex.Utils.PluginSystem.Impl;

namespace Torlenex.Utils.PluginSystem
{
    /// <summary>
    /// Extension Methoden für <see cref="IPluginMetaData"/>
    /// </summary>
    /// <exclude />
    public static class PluginMetaDataExtension
    {
        public static void SetLicensingState(this IPluginMetaData pluginMetaData, bool isLicensed, [CanBeNull] object licenseObject)
        {
            PluginMetaData instance = pluginMetaData as PluginMetaData;

            if (instance == null)
                throw new System.InvalidOperationException("Setzen des Licensing Status nicht möglich");

            // A value already present in either field counts as set. For example, after a first
            // call with false and null, IsLicensed has a value, so a second call throws.
            if (instance.IsLicensed.HasValue || instance.License != null)
            {
                throw new System.InvalidOperationException("Licensing State is allready Set");
            }

            instance.IsLicensed = isLicensed;
            instance.License = licenseObject;
        }
    }
}

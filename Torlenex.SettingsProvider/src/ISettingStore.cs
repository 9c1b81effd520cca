namespace Torlenex.SettingsProvider
{
    using System;

    /// <summary>
    /// Define the reference structure for a valid settings core component
    /// </summary>
    public interface ISettingStore
    {
        /// <summary>
        /// Update's a setting history with a new value
        /// </summary>
        void SetSetting(string appName, string section, byte scope, string name, string host, string userId, string tenantId, string description, object data, Version version = null);

        /// <summary>
        /// Rename all settings for a specific application
        /// </summary>
        /// <param name="oldName">Old appliccation name</param>
        /// <param name="newName">New application name</param>
        void UpdateApplicationName(string oldName, string newName);

        /// <summary>
        /// Get a setting's value
        /// </summary>
        /// <returns>The setting's value</returns>
        object GetSetting(string appName, string section, byte scope, string name, string host, string userId, string tenantId = null, Version version = null);

        /// <summary>
        /// Get a setting's value as string
        /// </summary>
        /// <returns>The setting's value as string</returns>
        string GetSettingString(string appName, string section, byte scope, string name, string host, string userId, string tenantId = null, Version version = null);

        /// <summary>
        /// Get a setting's value as binary
        /// </summary>
        /// <returns>The setting's value as binary</returns>
        byte[] GetSettingBinary(string appName, string section, byte scope, string name, string host, string userId, string tenantId = null, Version version = null);
    }
}

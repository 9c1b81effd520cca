/*
 * Reads and writes .NET application settings through an ISettingStore that the Catel dependency
 * resolver supplies. Each stored value is keyed by application name, a section built from the
 * settings group and key, a scope byte (0 for user-scoped, 1 otherwise), the setting name, an
 * optional host name, and user and tenant identifiers. The user and tenant come from the
 * overridable GetUser and GetTenant, which return null here. Loading converts stored values back
 * into each setting and seeds missing non-user settings with their defaults, while saving writes
 * only dirty values. Version-typed settings travel as strings on both paths.
 */
using System;
using System.Collections.Specialized;
using System.Configuration;
using System.Linq;
using System.Reflection;
using System.Security.Permissions;
using System.Xml;
using Catel.IoC;
using Common.Logging;
using Torlenex.SettingsProvider;

namespace Torlenex.Core.SettingsProvider
{
    /// <summary>
    ///     Provides a SettingsProvider that stores settings to the database.
    /// </summary>
    [PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust")]
    public class DatabaseSettingsProvider : System.Configuration.SettingsProvider
    {
        #region fields
        /// <summary>
        /// Fetched from LogManager on every access rather than kept in a field.
        /// </summary>
        private static ILog logger => LogManager.GetLogger(typeof(DatabaseSettingsProvider));

        /// <summary>
        /// Resolved once in the constructor; every read and write in this class goes through it.
        /// </summary>
        private readonly ISettingStore _databaseSettingStore;

        /// <summary>
        /// Captured once at construction and used as the host key for settings that are neither
        /// roaming nor system-wide.
        /// </summary>
        private readonly string _hostname;

        #endregion

        #region constructors

        /// <summary>
        /// An ISettingStore registration must be resolvable when the provider is created.
        /// </summary>
        public DatabaseSettingsProvider()
        {
            var dependencyResolver = this.GetDependencyResolver();
            _databaseSettingStore = dependencyResolver.Resolve<ISettingStore>();

            _hostname = System.Net.Dns.GetHostName();
        }
        #endregion


        #region properties

        /// <summary>
        /// Uses the entry assembly's name, or the executing assembly's name when there is no entry
        /// assembly. The setter discards assignments, so configuration cannot override the name.
        /// </summary>
        public override string ApplicationName
        {
            get => (Assembly.GetEntryAssembly() ?? Assembly.GetExecutingAssembly()).GetName().Name;
            set { }
        }

        /// <summary>
        /// When true, every setting is stored without a host name, so all machines share one value.
        /// </summary>
        public virtual bool IsSystemWide => false;

        #endregion


        #region SettingsProvider methods

        /// <summary>
        /// ProviderBase.Initialize rejects a null or empty name, so a default name is substituted
        /// first.
        /// </summary>
        public override void Initialize(string name, NameValueCollection config)
        {
            if (string.IsNullOrEmpty(name))
            {
                name = "DatabaseSettingsProvider";
            }

            base.Initialize(name, config);
        }


        /// <summary>
        /// Example: GroupName "App.Settings" with SettingsKey "Main" gives "App.Settings.Main", and
        /// without a key the group name is used alone. EncodeLocalName then escapes characters that
        /// are invalid in an XML name; a space becomes "_x0020_".
        /// </summary>
        private static string GetSectionName(SettingsContext context)
        {
	
            var groupName = (string)context["GroupName"];
            var settingsKey = (string)context["SettingsKey"];

            string sectionName = groupName;
            if (!string.IsNullOrEmpty(settingsKey))
            {
                sectionName = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.{1}", sectionName,settingsKey);
            }

            return XmlConvert.EncodeLocalName(sectionName);
        }

        public override SettingsPropertyValueCollection GetPropertyValues(SettingsContext context, SettingsPropertyCollection collection)
        {
            var collectionRet = new SettingsPropertyValueCollection();
            var sectionName = GetSectionName(context);

            // Fetched once per call and shared by every setting in the batch.
            var userIdentifier = GetUser();
            var tenantIdentifier = GetTenant();
            try
            {
                logger.TraceFormat("Abruf der Einstellungen, Section: {0}, UserId: {1}, TenantId: {2}", sectionName,
                    userIdentifier, tenantIdentifier);

                foreach (SettingsProperty setting in collection)
                {
                    var hostname = _hostname;

                    var value = new SettingsPropertyValue(setting);
                    byte scope = 1;
                    if (SettingsHelper.IsUserScope(setting))
                    {
                        scope = 0;
                    }

                    // A null host makes the row machine-independent.
                    if (SettingsHelper.IsRoaming(setting) || IsSystemWide)
                    {
                        hostname = null;
                    }

                    var storedData = _databaseSettingStore.GetSetting(this.ApplicationName, sectionName, scope, setting.Name, hostname, userIdentifier, tenantIdentifier);

                   // When nothing is stored, the value falls back to the property's default.
                   // Missing non-user settings also get their default written, with null user and
                   // tenant, so later loads find a row. Missing user-scoped settings write
                   // nothing.
                   if (storedData != null)
                    {
                        HandleSpecialDeSerializer(value, storedData);
                    }
                    else if(!SettingsHelper.IsUserScope(value.Property))
                    {
                        var description = SettingsHelper.GetDescription(value.Property);
                        _databaseSettingStore.SetSetting(this.ApplicationName,
                            sectionName, scope, setting.Name,
                          hostname, null, null, description, setting.DefaultValue);
                    }

                    // Cleared so a following save skips values just loaded; assigning
                    // PropertyValue on the Version path marks the value dirty.
                    value.IsDirty = false;
                    collectionRet.Add(value);
                }
            }
            catch (Exception e)
            {
                logger.Error("Fehler beim Abhollen der Einstellungen", e);
                throw;
            }
           
            return collectionRet;
        }

        /// <summary>
        /// Hooks for subclasses; null here binds rows to no user or tenant.
        /// </summary>
        protected virtual string GetUser()
        {
            return null;
        }
        protected virtual string GetTenant()
        {
            return null;
        }

        /// <summary>
        /// Only dirty values are written, using the same scope and host rules as loading plus the
        /// current user and tenant.
        /// </summary>
        public override void SetPropertyValues(SettingsContext context, SettingsPropertyValueCollection collection)
        {
            var sectionName = GetSectionName(context);
            var hostname = _hostname;

            var userIdentifier = GetUser();
            var tenantIdentifier = GetTenant();

            try
            {

                foreach (var setting in collection.Cast<SettingsPropertyValue>().Where(setting => setting.IsDirty))
                {
                    string localHostname = hostname;

                    byte scope = 0;
                    if (!SettingsHelper.IsUserScope(setting.Property))
                    {
                        scope = 1;
                    }


                    if (SettingsHelper.IsRoaming(setting.Property) || IsSystemWide)
                    {
                        localHostname = null;
                    }

                    var description = SettingsHelper.GetDescription(setting.Property);
                    var serializedObject = HandleSpecialSerializer(setting);		

                    _databaseSettingStore.SetSetting(this.ApplicationName, 
                        sectionName, scope, setting.Name, 
                        localHostname, userIdentifier, tenantIdentifier, description, serializedObject);
                }
            }
            catch (Exception e)
            {
                logger.Error("Fehler beim Speichern der Einstellungen", e);
                throw;
            }
        }

        private object HandleSpecialSerializer(SettingsPropertyValue setting)
        {
            var type = setting.Property.PropertyType;
            if (setting.PropertyValue == null)
            {
                return setting.SerializedValue;
            }

            if (type == typeof(Version))
            {
                return setting.PropertyValue.ToString();
            }

            return setting.SerializedValue;
        }

        /// <summary>
        /// Inverse of HandleSpecialSerializer. new Version(string) throws on malformed text, which
        /// GetPropertyValues logs and rethrows. Other types go into SerializedValue, so the
        /// framework deserializes them on first read.
        /// </summary>
        private void HandleSpecialDeSerializer(SettingsPropertyValue setting, object value)
        {
            if (setting == null)
            {
                throw new ArgumentNullException(nameof(setting));
            }

            if (value == null)
            {
                return;
            }

            // Wenn selber Typ
            if (setting.Property.PropertyType == typeof (Version))
            {
                setting.PropertyValue = new Version(value.ToString());
                return;
            }

            // alle anderen aktuell ohne Anpassungen
            setting.SerializedValue = value;
        }

        #endregion
    }
}

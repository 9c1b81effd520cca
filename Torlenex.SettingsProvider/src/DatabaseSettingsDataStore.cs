/*
 * Maps keyed, typed async store calls onto ISettingStore. Each value is serialized by the resolved
 * ISerializerService and saved as a user-scope setting under the fixed application name, a
 * prefixed section, and a key built from the type and the caller's key. Host, user and tenant are
 * fixed per instance.
 */
using System;
using System.Globalization;
using System.Net;
using System.Threading.Tasks;
using Torlenex.Utils.Service;
using Catel.IoC;
using Catel.Services;

namespace Torlenex.SettingsProvider
{
    public class DatabaseSettingsDataStore : ServiceBase, IDataStoreService
    {
        private readonly string _applicationName;
        private readonly string _sectionName;
        private readonly string _user;
        private readonly string _tenant;
        private readonly ISettingStore _settingStore;
        private readonly string _hostname;

        public DatabaseSettingsDataStore(string applicationName, string sectionName, bool isHostSpecific = false, string user = null, string tenant = null, ISettingStore settingStore = null)
        {
            if (applicationName == null) throw new ArgumentNullException("applicationName");
            if (sectionName == null) throw new ArgumentNullException("sectionName");

            _applicationName = applicationName;
            // Example: section "Layout" is stored as "DatabaseSettingsDataStore_Layout".
            _sectionName = string.Format(CultureInfo.InvariantCulture, "DatabaseSettingsDataStore_{0}", sectionName);
            _user = user;
            _tenant = tenant;
            _settingStore = settingStore ?? this.GetDependencyResolver().Resolve<ISettingStore>();
            
            // The host name is read once here; without isHostSpecific it stays null, and lookups
            // then match rows whose Host is NULL.
            if (isHostSpecific)
            {
                _hostname = Dns.GetHostName();                
            }                        
        }

        /// <summary>
        /// The values live in the database, so there is no folder.
        /// </summary>
        public string FolderPath => null;

        /// <summary>
        /// Completes at once and leaves stored values untouched.
        /// </summary>
        public Task ClearAsync()
        {                                    
            return Task.Delay(0);
        }

        public Task DeleteAsync<T>(string key)
        {
            if (key == null) throw new ArgumentNullException("key");

            return Task.Run(() =>
            {
                // Deleting writes null data, so the row stays with a null string value; if no row
                // existed, one is created.
                _settingStore.SetSetting(_applicationName, _sectionName, DatabaseSettingStore.UserScope, GenerateStoredKey(key, typeof (T)), _hostname, _user, _tenant,
                    string.Format(CultureInfo.CurrentCulture, "Wert vom {0}", "DatabaseSettingsDataStore"), null);                
            });
        }

        public Task<T> GetAsync<T>(string key)
        {
            if (key == null) throw new ArgumentNullException("key");

            return Task.Run(() =>
            {
                var storedValue = _settingStore.GetSettingString(_applicationName, _sectionName, DatabaseSettingStore.UserScope,
                                                                 GenerateStoredKey(key, typeof (T)), _hostname, _user, _tenant);

                // A missing row gives a null string, which is passed to Deserialize unchanged.
                return this.GetDependencyResolver().Resolve<ISerializerService>().Deserialize<T>(storedValue);
            });
        }

        public Task StoreAsync<T>(string key, T value)
        {
            if (key == null) throw new ArgumentNullException("key");

            return Task.Run(() =>
            {                
                // SetSetting accepts only a string, a byte[] or null, so any other result of
                // Serialize makes the write throw.
                var storedValue = this.GetDependencyResolver().Resolve<ISerializerService>().Serialize(value);
                
                _settingStore.SetSetting(_applicationName, _sectionName, DatabaseSettingStore.UserScope, GenerateStoredKey(key, typeof(T)),
                    _hostname, _user, _tenant,
                    string.Format(CultureInfo.CurrentCulture, "Wert vom {0}", "DatabaseSettingsDataStore"), storedValue);                
            });
        }

        /// <summary>
        /// Example: key "Width" with T as int gives "System.Int32-Width", so one key used with two
        /// types names two separate settings.
        /// </summary>
        public static string GenerateStoredKey(string key, Type t)
        {
            return string.Format(CultureInfo.CurrentCulture, "{0}-{1}", t.FullName, key);
        }
    }
}

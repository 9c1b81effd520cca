/*
 * Tests the settings store layer: the database-backed store resolved from the default locator, the
 * data store that serializes typed values into an ISettingStore, and the scope and roaming helpers
 * for SettingsProperty. The first test relies on the shared service never having validated its
 * connection, so its writes have no effect and its reads return null. The second passes in a
 * dictionary-backed recorder to see the exact keys the data store writes. The third builds
 * properties from attribute sets to probe the helper rules.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Net;
using System.Threading.Tasks;
using Catel.IoC;
using Torlenex.SettingsProvider;
using Xunit;

namespace Torlenex.SettingHelper.Tests
{
    /// <summary>
    /// Shares the non-parallel settings collection because these tests use the same default locator
    /// and service state as the database settings tests.
    /// </summary>
    [Collection("settings")]
    public class SettingStoreTests
    {
        [Fact]
        public void DatabaseSettingStore_RejectsOtherDataTypes_AndDoesNothingWhileTheConnectionIsNotValidated()
        {
            var service = SettingsTestEnvironment.Service;
            service.DisableAutoValidation = true;
            // The calls below are expected to do nothing only while this holds.
            Assert.False(service.IsValidated);

            // Registered by the SettingsProvider module initializer.
            var store = ServiceLocator.Default.ResolveType<ISettingStore>();
            Assert.IsType<DatabaseSettingStore>(store);

            // An int is rejected with ArgumentException even while unvalidated, unlike the string
            // and byte array writes that follow, which pass silently.
            Assert.Throws<ArgumentException>(() => store.SetSetting("App", "Sec", DatabaseSettingStore.UserScope, "Name", null, null, null, "d", 42));

            store.SetSetting("App", "Sec", DatabaseSettingStore.UserScope, "Name", null, "u1", "t1", "d", "Wert");
            store.SetSetting("App", "Sec", DatabaseSettingStore.UserScope, "Bin", null, "u1", "t1", "d", new byte[] { 1 });
            // Renaming the application must not fail without a validated connection either.
            store.UpdateApplicationName("App", "App2");
            Assert.Null(store.GetSetting("App", "Sec", DatabaseSettingStore.UserScope, "Name", null, "u1", "t1"));
            Assert.Null(store.GetSettingString("App", "Sec", DatabaseSettingStore.UserScope, "Name", null, "u1", "t1"));
            Assert.Null(store.GetSettingBinary("App", "Sec", DatabaseSettingStore.UserScope, "Bin", null, "u1", "t1"));
        }

        [Fact]
        public async Task DatabaseSettingsDataStore_StoresSerializedValuesPerUserTenantAndType()
        {
            // Only the side effect of setting up the default locator is wanted, and the returned
            // service is discarded.
            _ = SettingsTestEnvironment.Service; // locator with the serializer
            var store = new RecordingSettingStore();
            // isHostSpecific makes the host name part of every key, which is why the expected key
            // below contains Dns.GetHostName().
            var dataStore = new DatabaseSettingsDataStore("App", "Cache", isHostSpecific: true, user: "u1", tenant: "t1", settingStore: store);

            await dataStore.StoreAsync("a", 5);
            // The string does not overwrite the int, because the type name is part of the stored
            // setting name, so two entries result.
            await dataStore.StoreAsync("a", "fünf");

            Assert.Equal(5, await dataStore.GetAsync<int>("a"));
            Assert.Equal("fünf", await dataStore.GetAsync<string>("a"));
            Assert.Equal(2, store.Values.Count);
            // The expected key has the section prefixed with DatabaseSettingsDataStore_, the user
            // scope, and the full type name joined to the key by a dash, so an int stored under a
            // becomes System.Int32-a.
            var key = ("App", "DatabaseSettingsDataStore_Cache", DatabaseSettingStore.UserScope, "System.Int32-a", Dns.GetHostName(), "u1", "t1");
            Assert.True(store.Values.ContainsKey(key));

            await dataStore.DeleteAsync<int>("a");
            // Deleting writes null under the same key rather than dropping the entry, so the
            // indexer still finds the key.
            Assert.Null(store.Values[key]);
        }

        [Fact]
        public void SettingsHelper_ScopeNeedsExactlyOneScopeAttribute_RoamingFollowsManageability()
        {
            // Builds a property named P carrying the given attributes, each keyed by its own type.
            SettingsProperty Property(params Attribute[] attributes)
            {
                var property = new SettingsProperty("P");
                foreach (var attribute in attributes)
                    property.Attributes.Add(attribute.GetType(), attribute);
                return property;
            }

            Assert.True(Property(new UserScopedSettingAttribute()).IsUserScope());
            Assert.False(Property(new ApplicationScopedSettingAttribute()).IsUserScope());
            // Both scope attributes together, or none at all, are configuration errors, so exactly
            // one must be present.
            Assert.Throws<ConfigurationErrorsException>(() => Property(new UserScopedSettingAttribute(), new ApplicationScopedSettingAttribute()).IsUserScope());
            Assert.Throws<ConfigurationErrorsException>(() => Property().IsUserScope());

            // Roaming follows only a SettingsManageability attribute set to Roaming, and a
            // user-scoped property without one is not roaming.
            Assert.True(Property(new SettingsManageabilityAttribute(SettingsManageability.Roaming)).IsRoaming());
            Assert.False(Property(new UserScopedSettingAttribute()).IsRoaming());
        }

        /// <summary>
        /// Records every write in a dictionary under its full seven-part key, so a test can inspect
        /// exactly what the data store stored.
        /// </summary>
        private sealed class RecordingSettingStore : ISettingStore
        {
            /// <summary>
            /// The key order is application, section, scope, name, host, user and tenant, and the
            /// version is not part of it.
            /// </summary>
            public Dictionary<(string, string, byte, string, string, string, string), object> Values { get; } = new Dictionary<(string, string, byte, string, string, string, string), object>();

            public void SetSetting(string appName, string section, byte scope, string name, string host, string userId, string tenantId, string description, object data, Version version = null)
                => Values[(appName, section, scope, name, host, userId, tenantId)] = data;

            /// <summary>
            /// Because the version is ignored, a lookup matches regardless of version, and a
            /// missing key gives null.
            /// </summary>
            public object GetSetting(string appName, string section, byte scope, string name, string host, string userId, string tenantId = null, Version version = null)
                => Values.TryGetValue((appName, section, scope, name, host, userId, tenantId), out var value) ? value : null;

            /// <summary>
            /// The typed getters cast the stored object and yield null when it holds another type.
            /// </summary>
            public string GetSettingString(string appName, string section, byte scope, string name, string host, string userId, string tenantId = null, Version version = null)
                => GetSetting(appName, section, scope, name, host, userId, tenantId, version) as string;

            public byte[] GetSettingBinary(string appName, string section, byte scope, string name, string host, string userId, string tenantId = null, Version version = null)
                => GetSetting(appName, section, scope, name, host, userId, tenantId, version) as byte[];

            /// <summary>
            /// Renaming is not supported by this recorder.
            /// </summary>
            public void UpdateApplicationName(string oldName, string newName) => throw new NotSupportedException();
        }
    }
}

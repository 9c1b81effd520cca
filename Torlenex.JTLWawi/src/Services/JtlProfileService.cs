/*
 * Keeps named ERP start profiles in one XML file. Load reads the file once per instance and caches
 * the ProfileStore it produces. Every public member then edits that cached store under one lock
 * and calls Save, which rewrites the whole file. Profiles are identified only by Name, and the
 * last used one is remembered as a name rather than as an object.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using Catel;
using Catel.Services;

namespace Torlenex.JTLWawi.Services
{
    /// <summary>
    /// Keeps the ERP start profiles in an XML file of the current user
    /// (<c>%APPDATA%\QuareZo\JtlProfiles.xml</c>). Each change is written at once.
    /// </summary>
    public class JtlProfileService : ServiceBase, IJtlProfileService
    {
        /// <summary>
        /// Guards the cached store and every file write; all public members take it, so calls on
        /// one instance run one at a time.
        /// </summary>
        private readonly object _lock = new object();
        private readonly string _filePath;
        /// <summary>
        /// Set by the first Load; from then on Load returns it, and this instance does not read the
        /// file again.
        /// </summary>
        private ProfileStore _store;

        public JtlProfileService()
            : this(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "QuareZo", "JtlProfiles.xml"))
        {
        }

        public JtlProfileService(string filePath)
        {
            Argument.IsNotNullOrEmpty("filePath", filePath);
            _filePath = filePath;
        }

        public IJtlProfilModel LastProfil
        {
            get
            {
                lock (_lock)
                {
                    var store = Load();
                    // Looks up the remembered name in the list, so the result is null when no name
                    // is stored or when that profile is gone.
                    return store.Profiles.FirstOrDefault(x => x.Name == store.LastProfileName);
                }
            }
            set
            {
                lock (_lock)
                {
                    var store = Load();
                    // An unknown profile is added as a copy, so later edits to the caller's object
                    // do not reach the store. With a known name, the stored profile is kept
                    // unchanged and only the name is recorded.
                    if (value != null && store.Profiles.All(x => x.Name != value.Name))
                        store.Profiles.Add(JtlProfilModel.CopyOf(value));
                    store.LastProfileName = value?.Name;
                    Save(store);
                }
            }
        }

        public IEnumerable<IJtlProfilModel> AvailableProfiles
        {
            get
            {
                // Returns a new list each time, so callers cannot grow the store; its items are
                // still the cached profile objects.
                lock (_lock)
                    return Load().Profiles.Cast<IJtlProfilModel>().ToList();
            }
        }

        public IJtlProfilModel CreateProfile() => new JtlProfilModel();

        public void AddOrUpdateProfile(IJtlProfilModel model)
        {
            Argument.IsNotNull("model", model);
            lock (_lock)
            {
                var store = Load();
                var index = store.Profiles.FindIndex(x => x.Name == model.Name);
                // A JtlProfilModel is stored as the same object, so later changes to it are
                // written with the next Save; any other implementation is copied first. An
                // existing profile with the same name is replaced at its list position.
                var profile = model as JtlProfilModel ?? JtlProfilModel.CopyOf(model);
                if (index >= 0)
                    store.Profiles[index] = profile;
                else
                    store.Profiles.Add(profile);
                Save(store);
            }
        }

        public bool DeleteProfile(IJtlProfilModel model)
        {
            Argument.IsNotNull("model", model);
            lock (_lock)
            {
                var store = Load();
                // RemoveAll drops every profile with that name; when none matched, nothing is
                // written and the result is false.
                if (store.Profiles.RemoveAll(x => x.Name == model.Name) == 0)
                    return false;
                if (store.LastProfileName == model.Name)
                    store.LastProfileName = null;
                Save(store);
                return true;
            }
        }

        private ProfileStore Load()
        {
            if (_store != null)
                return _store;

            // A missing file gives an empty store that is cached at once; the file itself is first
            // created by the next Save.
            if (!File.Exists(_filePath))
                return _store = new ProfileStore();

            // A malformed file makes the deserializer throw and leaves the cache unset, so the
            // next call reads the file again.
            using (var stream = File.OpenRead(_filePath))
                return _store = (ProfileStore)new XmlSerializer(typeof(ProfileStore)).Deserialize(stream);
        }

        private void Save(ProfileStore store)
        {
            var directory = Path.GetDirectoryName(_filePath);
            if (!string.IsNullOrEmpty(directory))
                Directory.CreateDirectory(directory);
            using (var stream = File.Create(_filePath))
                new XmlSerializer(typeof(ProfileStore)).Serialize(stream, store);
        }

        /// <summary>The stored file: the profiles and the name of the last used one.</summary>
        [XmlRoot("JtlProfiles")]
        public class ProfileStore
        {
            public string LastProfileName { get; set; }

            /// <summary>
            /// Writes each profile as its own Profile element directly under the root, with no
            /// wrapping list element.
            /// </summary>
            [XmlElement("Profile")]
            public List<JtlProfilModel> Profiles { get; set; } = new List<JtlProfilModel>();
        }
    }

    /// <summary>
    /// One ERP start profile.
    /// </summary>
    public class JtlProfilModel : IJtlProfilModel
    {
        public string Name { get; set; }

        public string Server { get; set; }

        public string User { get; set; }

        public string Password { get; set; }

        public string Description { get; set; }

        public string LastUser { get; set; }

        public string LastTenant { get; set; }

        public int LastWarehouse { get; set; }

        /// <summary>Name, server, user and password are needed to reach the database.</summary>
        [XmlIgnore]
        public bool IsProfileComplete => !string.IsNullOrWhiteSpace(Name) && !string.IsNullOrWhiteSpace(Server) &&
                                         !string.IsNullOrWhiteSpace(User) && !string.IsNullOrEmpty(Password);

        internal static JtlProfilModel CopyOf(IJtlProfilModel model) => new JtlProfilModel
        {
            Name = model.Name, Server = model.Server, User = model.User, Password = model.Password, Description = model.Description,
            LastUser = model.LastUser, LastTenant = model.LastTenant, LastWarehouse = model.LastWarehouse
        };
    }
}

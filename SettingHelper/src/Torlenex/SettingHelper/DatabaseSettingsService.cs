/*
 * Stores database connection profiles as XML in DbData.dbconf under the program data path and
 * exposes the selected profile through the base service. The parsed file is held in a Catel cache
 * under one key. That entry expires when a .dbconf file in the folder changes, so a later
 * SettingsFile read reloads it from disk. A missing or unreadable file yields an in-memory default
 * with one "Standard" profile. DbSettingsFile and SettingsProfileContainer are live views over one
 * XElement tree, so edits through Profiles change the cached document, and Save writes that
 * document back. ValidateConnection opens a SqlConnection with the current profile and records the
 * outcome in the validation flag.
 */
using Catel;
using Catel.Caching;
using Catel.Caching.Policies;
using Catel.IoC;
using Catel.Services;
using Common.Logging;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Xml.Linq;
using System.Xml.Serialization;
using Torlenex.SettingHelper.Properties;
using Torlenex.Utils.Service;

namespace Torlenex.SettingHelper
{
    internal class DatabaseSettingsService : BaseDatabaseSettingsService, IDatabaseSettingsService
    {
        /// <summary>
        /// DbExpirationPolicy is passed as the factory for the expiration policy of cached entries,
        /// tying cache lifetime to the settings folder watcher.
        /// </summary>
        private readonly ICacheStorage<string, DbSettingsFile> _activeSettings = new CacheStorage<string, DbSettingsFile>(DbExpirationPolicy);
        private const string CacheKey = "default";
        private static readonly ILog logger = LogManager.GetLogger(typeof(DatabaseSettingsService));
        private const string FileName = "DbData.dbconf";
        private bool _isValidated;
        private ISettingsProfile _lastProfile;


        /// <summary>
        /// Returns the cached file or loads it through Fetch. Any exception while loading, such as
        /// malformed XML, is logged and replaced by the default file, which reaches disk only when
        /// Save runs.
        /// </summary>
        private DbSettingsFile SettingsFile
        {
            get
            {

                DbSettingsFile Fetch()
                {
                    try
                    {
                        if (!File.Exists(DbPath))
                        {
                            logger.DebugFormat("Datei {0} nicht vorhanden, gebe default Config zurück.", DbPath);
                            return GenerateDefault();
                        }
                        else
                            using (TextReader reader = new StreamReader(DbPath))
                                return new DbSettingsFile(XDocument.Load(reader).Root);
                    }
                    catch (Exception e)
                    {
                        logger.Error("Fehler beim Laden Der Settings", e);
                        return GenerateDefault();
                    }
                }

                // Each fetch builds a new DbSettingsFile, so a reference taken before the entry
                // expires keeps pointing at the old tree.
                return _activeSettings.GetFromCacheOrFetch(CacheKey, Fetch);
            }
        }

        public override bool IsValidated
        {
            get
            {
                // && binds tighter than ||. A set flag returns true at once. Otherwise, with
                // auto-validation enabled, each read attempts a connection, and a success sets the
                // flag so later reads skip the attempt. With DisableAutoValidation set and no
                // earlier success, the result is false.
                return _isValidated || !DisableAutoValidation && ValidateConnection(out _);
            }
        }

        /// <summary>
        /// Each read returns a new factory. Each invocation builds a composite policy holding a
        /// fresh DatabaseExpirationPolicy, and so a fresh FileSystemWatcher.
        /// </summary>
        public static Func<ExpirationPolicy> DbExpirationPolicy { get => () => new CompositeExpirationPolicy(false).Add(new DatabaseExpirationPolicy()); }

        /// <summary>
        /// Resolved on every access, so an IPathService registration must exist before any settings
        /// file is read or saved.
        /// </summary>
        private static string DbPath => Path.Combine(DependencyResolverManager.Default.GetDependencyResolverForType(typeof(DatabaseSettingsService)).Resolve<IPathService>(null).ProgramDataPath, FileName);

        /// <summary>
        /// Null while no profile is selected, unlike the base properties that dereference
        /// LastProfile directly.
        /// </summary>
        public override string ConnectionString => LastProfile?.ConnectionString;

        public override ISettingsProfile LastProfile
        {
            // Lazily picks the profile whose key equals the stored LastProfileName. When none
            // matches, FirstOrDefault yields a default pair whose Value is null, so nothing is
            // kept and the lookup repeats on the next read.
            get => _lastProfile ??= SettingsFile.Profiles.FirstOrDefault(x => x.Key == SettingsFile.LastProfileName).Value;

            set
            {
                // A null assignment falls back to the first stored profile; the selection stays
                // null only when the file has no profiles.
                if (value == null)
                    value = SettingsFile.Profiles.FirstOrDefault().Value;
                if (value != null)
                {
                    // An unknown profile is stored first, so the name recorded as last can be
                    // found in the file when it is reloaded.
                    if (SettingsFile.Profiles.All(x => x.Key != value.ProfileName))
                        AddOrUpdateProfile(value);
                    // In ServiceMode the selection changes only in memory; the file keeps its
                    // previous last-profile name, although Save still runs.
                    if (!ServiceMode)
                        SettingsFile.LastProfilName = value.ProfileName;
                    Save();
                }
                // Any change of selection clears the validation flag, so IsValidated checks the
                // new profile again.
                _isValidated = false;
                _lastProfile = value;
            }
        }

        public override IEnumerable<string> AvailableProfileNames => GetCurrentUserProfiles().Select(x => x.ProfileName);

        public override void AddOrUpdateProfile(ISettingsProfile profileModel)
        {
            Argument.IsNotNull(() => profileModel);
            // Only SettingsProfile instances are accepted; any other ISettingsProfile
            // implementation makes this cast throw InvalidCastException.
            var value = (SettingsProfile)profileModel;
            // A new name is added. An existing name is replaced through the indexer, which removes
            // every element with that name before adding. Either way the file is saved at once.
            if (!SettingsFile.Profiles.Any(x => x.Key == profileModel.ProfileName))
                SettingsFile.Profiles.Add(value.ProfileName, value);
            else SettingsFile.Profiles[value.ProfileName] = value;
            Save();
        }

        public override IEnumerable<ISettingsProfile> GetCurrentUserProfiles()
        {
            return SettingsFile.Profiles.Select(x => x.Value);
        }

        public override ISettingsProfile GetProfile(string name)
        {
            return SettingsFile.Profiles.FirstOrDefault(x => x.Key == name).Value;
        }

        public override string GetTenantBasedConnectionString(string tenant = "eazybusiness")
        {
            // Null while no profile is selected; otherwise the profile builds the string for the
            // given tenant.
            return LastProfile?.GetConnectionString(tenant);
        }

        public override bool RemoveProfile(ISettingsProfile registryProfileModel)
        {
            Argument.IsNotNull(() => registryProfileModel);
            // Matched by name only; when no profile has that name the result is false and nothing
            // is saved.
            if (!SettingsFile.Profiles.Any(x => x.Key == registryProfileModel.ProfileName)) return false;
            SettingsFile.Profiles.Remove(registryProfileModel.ProfileName);
            Save();
            return true;

        }

        /// <summary>
        /// Re-parses the current XML into a new document and overwrites DbPath. The folder watcher
        /// sees this write and expires the cached entry, so a later access reloads what was just
        /// written.
        /// </summary>
        public override void Save()
        {
            var doc = new XDocument();
            doc.Add(XElement.Parse(SettingsFile.XmlData));
            using (TextWriter writer = new StreamWriter(DbPath, false))
                doc.Save(writer);
        }

        /// <summary>
        /// Names both the last profile and its only profile "Standard", so LastProfile resolves to
        /// that profile on the default file.
        /// </summary>
        private static DbSettingsFile GenerateDefault()
        {
            var file = new DbSettingsFile
            {
                LastProfilName = DefaultProfile,
                Profiles =
                {
                    {DefaultProfile, new SettingsProfile
                    {
                        ProfileName = DefaultProfile
                    }}
                }
            };
            return file;
        }


        /// <summary>
        /// Requires a non-null LastProfile. The flag is reset first, so a failed attempt also
        /// clears an earlier success.
        /// </summary>
        public override bool ValidateConnection(out string errorMessage)
        {
            errorMessage = string.Empty;
            _isValidated = false;

            // A malformed connection string throws from the SqlConnection constructor, which is
            // outside the try, so the exception reaches the caller.
            using (IDbConnection dbConnection = new SqlConnection(LastProfile.ConnectionString))
            {
                try
                {
                    logger.DebugFormat(Resources.DatabaseSettingsService_ValidateConnection_Before);
                    dbConnection.Open();
                    logger.DebugFormat(Resources.DatabaseSettingsService_ValidateConnection_Ok);
                    _isValidated = true;


                }
                catch (SqlException e)
                {
                    logger.Warn(string.Format(Resources.DatabaseSettingsService_ValidateConnection_SqlError, e.Number), e);
                    // Numbers 18487 and 18488 get dedicated resource messages; for example,
                    // e.Number 18488 gives PleaseChangeYourPassword. Any other number appends a
                    // line break and the server message to the empty string.
                    switch (e.Number)
                    {
                        case 18487:
                            errorMessage = Resources.YourPasswordIsExpired;
                            break;
                        case 18488:
                            errorMessage = Resources.PleaseChangeYourPassword;
                            break;
                        default:
                            errorMessage += Environment.NewLine + e.Message;
                            break;

                    }




                }
                catch (Exception e)
                {
                    // Other failures are only logged. errorMessage stays empty, becomes null
                    // below, and the method returns false.
                    logger.Error(Resources.Program_Main_UnkownErrorDatabaseConnection, e);

                }
                finally
                {
                        // An empty or blank message becomes null, so a successful call reports
                        // null rather than an empty string.
                        if (string.IsNullOrWhiteSpace(errorMessage))
                            errorMessage = null;
                }
            }

            return _isValidated;
        }

        /// <summary>
        /// Wraps the root element of the settings file. Every property reads and writes that
        /// element directly, and no state is kept outside the tree.
        /// </summary>
        [Serializable]
        public class DbSettingsFile : IXmlSerializedDocument
        {
            /// <summary>
            /// Creates an empty root named DbSettingsFile; Profiles adds its child element on first
            /// access.
            /// </summary>
            public DbSettingsFile()
            {
                _document = new XElement("DbSettingsFile");
            }

            /// <summary>
            /// Keeps the given element itself rather than a copy, so edits show up in the caller's
            /// tree.
            /// </summary>
            public DbSettingsFile(XElement document)
            {
                _document = document;
            }

            public DbSettingsFile(string xmlData)
            {
                _document = XElement.Parse(xmlData);
            }

            [XmlIgnore]
            public string LastProfileName
            {
                // Reads the LastProfileName element, then the LastProfilName element, with
                // "Default" as the final fallback value; writing always targets LastProfileName.
                get => _document.GetElementValue<string>("LastProfileName", null) ?? _document.GetElementValue<string>("LastProfilName", "Default");
                set => _document.SetElementValue("LastProfileName", value);
            }

            /// <summary>
            /// An alias of LastProfileName without XmlIgnore; both names read and write the same
            /// element.
            /// </summary>
            public string LastProfilName
            {
                get => LastProfileName;
                set => LastProfileName = value;
            }


            /// <summary>
            /// Adds the Profiles element when it is missing, then wraps that same element in a new
            /// container on every read, so changes through any returned container alter this
            /// document.
            /// </summary>
            public SettingsProfileContainer Profiles
            {
                get
                {
                    var profileNode = _document.Element("Profiles");
                    if (profileNode == null)
                    {
                        profileNode = new XElement("Profiles");
                        _document.Add(profileNode);
                    }

                    return new SettingsProfileContainer(profileNode);
                }
            }

            public string XmlData
            {
                get => _document.ToString();
            }


            private readonly XElement _document;

        }

        /// <summary>
        /// Dictionary view over the SettingsProfile children of a Profiles element, keyed by each
        /// profile's ProfileName. Nothing is cached: every member rescans the children and builds
        /// new SettingsProfile wrappers.
        /// </summary>
        public class SettingsProfileContainer : IDictionary<string, SettingsProfile>, IXmlSerializedDocument
        {
            public SettingsProfileContainer()
            {
                _document = new XElement("Profiles");
            }

            public SettingsProfileContainer(XElement document)
            {
                _document = document;
            }

            public SettingsProfileContainer(string xmlData)
            {
                _document = XElement.Parse(xmlData);
            }

            public int Count => _document.Elements("SettingsProfile").Count();
            public bool IsReadOnly => false;

            /// <summary>
            /// A missing key yields null instead of throwing. Setting removes every element with
            /// that name and then adds the value.
            /// </summary>
            public SettingsProfile this[string key]
            {
                get
                {
                    TryGetValue(key, out var value);
                    return value;
                }
                set
                {
                    Remove(key);
                    Add(key, value);

                }
            }

            /// <summary>
            /// Keys and Values are snapshot lists; changing them leaves the document untouched.
            /// </summary>
            public ICollection<string> Keys => _document.Elements("SettingsProfile").Select(x => new SettingsProfile(x).ProfileName).ToList();

            public ICollection<SettingsProfile> Values => _document.Elements("SettingsProfile").Select(x => new SettingsProfile(x)).ToList();



            public string XmlData => _document.ToString();

            public void Add(KeyValuePair<string, SettingsProfile> item)
            {
                // The stored name comes from item.Value.ProfileName and item.Key is not used. A
                // profile added under a different key is therefore found under its own name.
                _document.SetChildTag("SettingsProfile", () => item.Value.ProfileName, item.Value);
            }

            public void Clear()
            {
                // RemoveAll drops every child node and attribute of the Profiles element, not only
                // the SettingsProfile children.
                _document.RemoveAll();
            }

            /// <summary>
            /// Compares keys only; the profile value in item is ignored, and Remove(item) below
            /// behaves the same way.
            /// </summary>
            public bool Contains(KeyValuePair<string, SettingsProfile> item)
            {
                var profiles = _document.Elements("SettingsProfile").Select(x => new SettingsProfile(x));
                return profiles.Any(x => x.ProfileName == item.Key);
            }

            public void CopyTo(KeyValuePair<string, SettingsProfile>[] array, int arrayIndex)
            {
                throw new NotSupportedException();
            }

            public bool Remove(KeyValuePair<string, SettingsProfile> item)
            {
                if (Contains(item))
                {
                    // Removing the element sequence deletes every match, so all duplicates of one
                    // name go together.
                    var profiles = _document.Elements("SettingsProfile").Select(x => new { Profile = new SettingsProfile(x), Element = x }).Where(x => x.Profile.ProfileName == item.Key).Select(x => x.Element);
                    profiles.Remove();
                    return true;
                }
                return false;


            }

            public void Add(string key, SettingsProfile value)
            {
                Add(new KeyValuePair<string, SettingsProfile>(key, value));
            }

            public bool ContainsKey(string key)
            {
                var profiles = _document.Elements("SettingsProfile").Select(x => new SettingsProfile(x));
                return profiles.Any(x => x.ProfileName == key);
            }

            public bool Remove(string key)
            {
                if (ContainsKey(key))
                {
                    // As in the pair overload, every element with this name is removed.
                    var profiles = _document.Elements("SettingsProfile").Select(x => new {Profile = new SettingsProfile(x), Element = x }).Where(x => x.Profile.ProfileName == key).Select(x => x.Element);
                    profiles.Remove();
                    return true;
                }
                return false;
            }

            public bool TryGetValue(string key, out SettingsProfile value)
            {

                if (ContainsKey(key))
                {
                    // Single throws if two elements share the name, so duplicate names break
                    // lookup through the indexer as well.
                    var profile = _document.Elements("SettingsProfile").Select(x => new SettingsProfile(x)).Single(x => x.ProfileName == key);
                    value = profile;
                    return true;
                }

                value = null;
                return false;

            }

            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
            {
                return GetEnumerator();
            }

            public IEnumerator<KeyValuePair<string, SettingsProfile>> GetEnumerator()
            {
                // Builds a dictionary snapshot, so the document may be edited during enumeration;
                // duplicate profile names make ToDictionary throw ArgumentException.
                return _document.Elements("SettingsProfile").Select(x => new SettingsProfile(x)).ToDictionary(x=>x.ProfileName,x=>x).GetEnumerator();
            }


            private readonly XElement _document;
        }


    }

}

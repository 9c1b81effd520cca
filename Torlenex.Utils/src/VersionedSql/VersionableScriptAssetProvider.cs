/*
 * Finds script assets among the given files: loose .vsqlj files and .vsqlj entries inside .vsql
 * zip archives. Each find becomes a FileTuple key mapped to a SqlScriptAsset in _loadedItems.
 * InitializeInternalAsync brings that map in line with the current file list: it drops keys that
 * are gone, reloads the ones kept and adds new ones. GetAvailableAssetsAsync re-reads every asset
 * before returning it. Assets call back into ReloadItemAsync through their provider reference to
 * fetch text, and GetObject deserializes the cached text.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Torlenex.Utils.Assets;
using Torlenex.Utils.Json;

namespace Torlenex.Utils.VersionedSql
{
    public class VersionableScriptAssetProvider : VersionableScriptAssetProviderBase
    {
        #region Fields

        /// <summary>
        /// File.Extension is matched against these with a case-sensitive ==, and so is the switch
        /// in ReloadItemAsync, while archive entries are matched ignoring case.
        /// </summary>
        private const string CompressedFileExtension = ".vsql";
        private const string RegularFileExtension = ".vsqlj";

        /// <summary>
        /// Keys compare by FileTuple.Equals, an ordinal case-sensitive match of both path parts.
        /// </summary>
        private readonly IDictionary<FileTuple, SqlScriptAsset> _loadedItems = new Dictionary<FileTuple, SqlScriptAsset>();

        #endregion

        #region Methods

        /// <summary>
        /// Each asset is read from disk again before it is returned, so every call does I/O for all
        /// assets, and a failed read aborts the whole call.
        /// </summary>
        public override async Task<IReadOnlyCollection<IAssetItem>> GetAvailableAssetsAsync(CancellationToken cancellationToken = default)
        {
            List<IAssetItem> items = new List<IAssetItem>();

            foreach (KeyValuePair<FileTuple, SqlScriptAsset> pair in _loadedItems)
            {
                SqlScriptAsset asset = pair.Value;
                await asset.ReloadAsync(cancellationToken);
                items.Add(asset);
            }

            return items.AsReadOnly();
        }

        protected override async Task InitializeInternalAsync(FileInfo[] files, bool reset, CancellationToken cancellationToken)
        {
            // Yields first, so the caller gets control back before the synchronous directory and
            // zip scanning below.
            await Task.Yield();

            IList<FileTuple> loadedableFiles = new List<FileTuple>();

            foreach (FileInfo file in files)
            {
                if (file.Extension == CompressedFileExtension)
                {
                    // The archive is opened here only to list its entries; ReloadItemAsync opens
                    // it again to read content.
                    using (ZipArchive archive = ZipFile.OpenRead(file.FullName))
                    {
                        foreach (ZipArchiveEntry entry in archive.Entries)
                        {
                            if (entry.FullName.EndsWith(RegularFileExtension, StringComparison.InvariantCultureIgnoreCase))
                            {
                                // Stores the path inside the archive together with the archive's
                                // full path.
                                loadedableFiles.Add(new FileTuple(entry.FullName, file.FullName));
                            }
                        }
                    }
                }
                else if (file.Extension == RegularFileExtension)
                {
                    loadedableFiles.Add(new FileTuple(file.FullName));
                }
            }

            // A reset drops every asset, so each file found above gets a fresh one in the loop
            // below.
            if (reset)
            {
                _loadedItems.Clear();
            }
            else
            {
                IList<FileTuple> pairsToRemove = new List<FileTuple>();

                foreach (KeyValuePair<FileTuple, SqlScriptAsset> pair in _loadedItems)
                {
                    // Keys no longer present are collected and removed after the loop, because
                    // removing from the dictionary while enumerating it would throw; the others
                    // are reloaded.
                    if (loadedableFiles.All(x => !x.Equals(pair.Key)))
                    {
                        pairsToRemove.Add(pair.Key);
                    }
                    else if (loadedableFiles.Any(x => x.Equals(pair.Key)))
                    {
                        await pair.Value.ReloadAsync(cancellationToken);
                    }
                }

                foreach (FileTuple fileTuple in pairsToRemove)
                {
                    _loadedItems.Remove(fileTuple);
                }
            }

            // Only files without an asset are added. A new asset holds no content until its
            // ReloadAsync runs, for example through GetAvailableAssetsAsync.
            foreach (FileTuple file in loadedableFiles)
            {
                if (_loadedItems.All(x => !x.Key.Equals(file)))
                {
                    _loadedItems.Add(file, new SqlScriptAsset(this, file));
                }
            }
        }

        /// <summary>
        /// Picks the archive when the tuple has a container path, otherwise the file itself, and
        /// reads by extension. For a .vsql archive it returns the text of the entry whose full name
        /// equals File, ignoring case. If no entry matches, the loop falls through to the
        /// InvalidOperationException at the end. Any other extension throws NotSupportedException.
        /// </summary>
        private async Task<string> ReloadItemAsync(FileTuple fileName, CancellationToken cancellationToken)
        {
            FileInfo file;

            if (string.IsNullOrEmpty(fileName.ContainerFile))
            {
                file = new FileInfo(fileName.File);
            }
            else
            {
                file = new FileInfo(fileName.ContainerFile);
            }

            switch (file.Extension)
            {
                case CompressedFileExtension:
                    {
                        using (ZipArchive archive = ZipFile.OpenRead(file.FullName))
                        {
                            foreach (ZipArchiveEntry entry in archive.Entries)
                            {
                                if (entry.FullName.EndsWith(RegularFileExtension, StringComparison.InvariantCultureIgnoreCase)
                                    && entry.FullName.Equals(fileName.File, StringComparison.InvariantCultureIgnoreCase))
                                {
                                    using (StreamReader stream = new StreamReader(entry.Open()))
                                    {
                                        return await stream.ReadToEndAsync().ConfigureAwait(false);
                                    }
                                }
                            }
                        }

                        break;
                    }
                case RegularFileExtension:
                    {
                        // FileShare.Read lets other readers open the file at the same time.
                        using (StreamReader stream = new StreamReader(file.Open(FileMode.Open, FileAccess.Read, FileShare.Read)))
                        {
                            return await stream.ReadToEndAsync().ConfigureAwait(false);
                        }
                    }
                default:
                    throw new NotSupportedException("Die Datei wird nicht unterstützt");
            }

            throw new InvalidOperationException("Der Asset Container ist nicht gültig aufgebaut");
        }

        #endregion

        #region Inner Types

        /// <summary>
        /// Key for one script source: File alone for a loose file, or an entry path plus its
        /// archive path as ContainerFile.
        /// </summary>
        private class FileTuple : IEquatable<FileTuple>
        {
            #region Constructors

            public FileTuple(string file)
            {
                File = file;
            }

            /// <summary>
            /// The chained constructor assigns File before these checks run; a null argument still
            /// ends in ArgumentNullException.
            /// </summary>
            public FileTuple(string file, string containerFile)
                : this(file)
            {
                if (file == null)
                {
                    throw new ArgumentNullException("file");
                }

                if (containerFile == null)
                {
                    throw new ArgumentNullException("containerFile");
                }

                ContainerFile = containerFile;
            }

            #endregion

            #region Properties

            public string ContainerFile { get; }

            public string File { get; }

            #endregion

            #region Methods

            public override string ToString()
            {
                if (string.IsNullOrEmpty(ContainerFile))
                {
                    return File;
                }

                // For example, archive C:\s.vsql with entry a.vsqlj gives "C:\s.vsql#\a.vsqlj";
                // this string becomes the asset's name.
                return string.Format(CultureInfo.CurrentCulture, "{0}#\\{1}", ContainerFile, File);
            }

            #region IEquatable

            public bool Equals(FileTuple other)
            {
                if (other is null) return false;
                if (ReferenceEquals(this, other)) return true;

                return
                    string.Equals(ContainerFile, other.ContainerFile) &&
                    string.Equals(File, other.File);
            }

            public override bool Equals(object obj)
            {
                if (obj is null) return false;
                if (ReferenceEquals(this, obj)) return true;

                if (obj.GetType() != this.GetType())
                {
                    return false;
                }

                return Equals((FileTuple)obj);
            }

            public override int GetHashCode()
            {
                unchecked
                {
                    // A null ContainerFile hashes as 0, while File must be non-null here, since
                    // its GetHashCode is called directly.
                    return ((ContainerFile != null ? ContainerFile.GetHashCode() : 0) * 397) ^ File.GetHashCode();
                }
            }

            #endregion

            #endregion
        }

        /// <summary>
        /// One script asset; it caches the file's text, which stays null until ReloadAsync has run.
        /// </summary>
        private class SqlScriptAsset : AssetItemBase
        {
            #region Fields

            private readonly VersionableScriptAssetProvider _provider;
            private readonly FileTuple _fileName;

            private string _fileContent;

            #endregion

            #region Constructors

            public SqlScriptAsset(VersionableScriptAssetProvider provider, FileTuple fileName)
                : base(provider, fileName.ToString())
            {
                if (provider == null)
                {
                    throw new ArgumentNullException("provider");
                }

                _provider = provider;
                _fileName = fileName;
            }

            #endregion

            #region Methods

            /// <summary>
            /// Deserializes the text from the last reload into T, using a new serializer service on
            /// each call.
            /// </summary>
            public override T GetObject<T>()
            {
                return new JsonSerializerService().Deserialize<T>(_fileContent);
            }

            /// <summary>
            /// Replaces the cached text only after the read succeeds; on failure the old text
            /// stays.
            /// </summary>
            public override async Task ReloadAsync(CancellationToken cancellationToken = default)
            {
                string result = await _provider.ReloadItemAsync(_fileName, cancellationToken).ConfigureAwait(false);

                _fileContent = result;
            }

            #endregion

        }

        #endregion
        #region Properties

        /// <summary>
        /// Reports the two extensions that InitializeInternalAsync handles.
        /// </summary>
        public override string[] FileTypes
        {
            get
            {
                return new[] { CompressedFileExtension, RegularFileExtension };
            }
        }
        #endregion
    }
}

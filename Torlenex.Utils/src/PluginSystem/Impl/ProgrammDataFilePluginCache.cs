/*
 * Persists plugin metadata as one serialized list in a cache file under the program data path,
 * shared between processes. Every public operation first takes an exclusive lock file beside the
 * cache and then loads the whole list. Reads work on that list; changes rewrite the whole file,
 * and the lock is released when the token is disposed. Entries are matched by plugin file path,
 * file hash, identity and class name, with strings compared case-insensitively under the invariant
 * culture. Lookups by file use only path and hash.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Catel;
using Common.Logging;
using Torlenex.Utils.Linq;
using Torlenex.Utils.Service;
using Torlenex.Utils.Service.Extensions;
using Torlenex.Utils.Versioning;
using Task = System.Threading.Tasks.Task;

namespace Torlenex.Utils.PluginSystem.Impl
{
	public class ProgrammDataFilePluginCache : PluginCacheBase
	{
		private const string CacheFile        = "Plugin.cache";
		private const string LockFilePattern  = "{0}.lock";
		private readonly IFileHasher _fileHasher;
		private readonly IPathService _pathService;
		private readonly ISerializerService _serializerService;

		private readonly IEqualityComparer<string> _stringComparer;

		private int _lockTimeout = 60;

		public ProgrammDataFilePluginCache(IPathService           pathService,
		                                   ISerializerService     serializerService,
		                                   IFileHasher            fileHasher)
		{
			if (pathService == null)
			{
				throw new ArgumentNullException(nameof(pathService));
			}

			if (serializerService == null)
			{
				throw new ArgumentNullException(nameof(serializerService));
			}

			if (fileHasher == null)
			{
				throw new ArgumentNullException(nameof(fileHasher));
			}

			_pathService       = pathService;
			_serializerService = serializerService;
			_fileHasher        = fileHasher;

			// Case-insensitive, so "C:\Plugins\A.dll" and "c:\plugins\a.dll" name the same entry.
			_stringComparer = StringComparer.InvariantCultureIgnoreCase;
		}

		/// <summary>
		/// Looks the logger up on each access instead of caching it.
		/// </summary>
		private static ILog Logger
		{
			get
			{
				return LogManager.GetLogger(typeof(ProgrammDataFilePluginCache));
			}
		}

		private bool IsFileLocked( FileInfo     file
		                         , out FileStream stream )
		{
			stream = null;

			try
			{
				// Opening with FileShare.None is the lock itself: OpenOrCreate creates the lock
				// file if it is missing, and success means this caller holds the lock until the
				// stream is closed. Only IOException counts as locked; other failures such as
				// access denial propagate.
				stream = file.Open( FileMode.OpenOrCreate
				                  , FileAccess.Read
				                  , FileShare.None );
			}
			catch ( IOException )
			{
				//the file is unavailable because it is:
				//still being written to
				//or being processed by another thread
				return true;
			}

			return false;
		}

		private async Task<IDisposable> CreateLockAsync(CancellationToken cancellationToken)
		{
			var  file   = new FileInfo(Path.Combine(_pathService.ProgramDataPath, string.Format(LockFilePattern, CacheFile)));
			FileStream stream;
			// Polls every 500 ms with no upper bound; cancelling the token ends the wait by
			// throwing from Task.Delay.
			while ( IsFileLocked( file
			                    , out stream ) )
			{
				await Task.Delay( 500, cancellationToken ).ConfigureAwait(false);
			}

			// The token's dispose action closes the lock stream first so the file can be deleted,
			// then removes the lock file; a failure while deleting is only logged.
			return new Catel.DisposableToken<FileStream>( stream
														  , x => { }
														  , y =>
														  {
															  y.Instance.Dispose();

															  try
															  {
																  file.Refresh();

																  if ( file.Exists )
																  {
																	  file.Delete();
																  }
															  }
															  catch ( Exception e )
															  {
																  Logger.ErrorFormat( CultureInfo.CurrentCulture
																		  , "Fehler beim entfernen des Plugin Cache Locks. Message {0}"
																		  , e
																		  , e.Flatten() );
															  }
														  } );
		}

		/// <summary>
		/// Both modes create the cache file when it does not exist yet. Create empties an
		/// existing file before the new content is written. The last
		/// argument opens the stream for asynchronous I/O.
		/// </summary>
		private Stream CreateStream(bool truncate = false)
		{
			return new FileStream( new FileInfo( Path.Combine( _pathService.ProgramDataPath
				                              , CacheFile ) ).FullName
			                     , truncate
									 ? FileMode.Create
									 : FileMode.OpenOrCreate
			                     , truncate
				                         ? FileAccess.Write
				                         : FileAccess.Read
								 , FileShare.None
			                     , 4096
								 , true );
		}

		/// <summary>
		/// Callers must hold the lock, because the read stream also uses FileShare.None and would
		/// fail on a concurrent open.
		/// </summary>
		private async Task<IReadOnlyCollection<PluginCacheItem>> LoadCacheAsync(CancellationToken cancellationToken)
		{
			using ( var reader = new StreamReader( CreateStream() ) )
			{
				var read = await reader.ReadToEndAsync().ConfigureAwait(false);
				// An empty or whitespace file, such as one just created by OpenOrCreate, yields an
				// empty list, as does a null deserialization result.
				if ( string.IsNullOrWhiteSpace( read ) )
				{
					return new List<PluginCacheItem>();
				}

				return _serializerService.Deserialize<List<PluginCacheItem>>( read ) ?? new List<PluginCacheItem>();
			}
		}

		/// <summary>
		/// Serializes the full list and replaces the file's content; disposing the writer flushes
		/// it to the file.
		/// </summary>
		private async Task SaveCacheAsync(IList<PluginCacheItem> data)
		{
			using ( var writer = new StreamWriter( CreateStream( true ) ) )
			{
				var write = _serializerService.Serialize( data );

				await writer.WriteAsync( write );
			}
		}

		public override async Task StorePluginInformationAsync( IPluginMetaData      metaData
		                                                      , CancellationToken cancellationToken = default)
		{
			using ( await CreateLockAsync( cancellationToken ) )
			{
				var items = (await LoadCacheAsync( cancellationToken )).ToList();

				// Drops stale entries for the same file, identity and class whose hash differs: an
				// entry stored with hash A is removed when the plugin file is stored again with
				// hash B.
				foreach ( var itemToRemove in items.Where( x => _stringComparer.Equals( x.File
				                                                                      , metaData.PluginFile )
				                                        && !_stringComparer.Equals( x.Hash
				                                                                  , metaData.FileHash )
				                                        && x.Identity == metaData.Identity
				                                        && _stringComparer.Equals( x.PluginClassName
				                                                                 , metaData.PluginClassName ) ).ToArray() )
				{
					items.Remove( itemToRemove );
				}

				// SingleOrDefault throws InvalidOperationException if the file already holds more
				// than one exact match for the four keys.
				var existingItem = items.SingleOrDefault( x => _stringComparer.Equals( x.File
				                                                                     , metaData.PluginFile )
				                                        && _stringComparer.Equals( x.Hash
				                                                                 , metaData.FileHash )
				                                        && x.Identity == metaData.Identity
				                                        && _stringComparer.Equals( x.PluginClassName
				                                                                 , metaData.PluginClassName ) );

				if ( existingItem == null )
				{
					existingItem = new PluginCacheItem();

					items.Add( existingItem );
				}

				// Contexts and Dependencies are get-only lists, so they are cleared and refilled
				// rather than replaced; the entry then reflects only the latest metadata.
				existingItem.Contexts.Clear();
				existingItem.Contexts.AddRange( metaData.CompatibleContexts );

				existingItem.Dependencies.Clear();
				existingItem.Dependencies.AddRange( metaData.Dependencies );

				existingItem.ContractName = metaData.ContractName;
				existingItem.Description  = metaData.Description;
				existingItem.Group        = metaData.Group;
				existingItem.Identity     = metaData.Identity;
				existingItem.PluginClassName            = metaData.PluginClassName;
				existingItem.Publisher    = metaData.Publisher;
				existingItem.Version      = metaData.Version;
				existingItem.File         = metaData.PluginFile;
				existingItem.Hash         = metaData.FileHash;
				existingItem.Name         = metaData.Name;

				// Written while the lock is still held, so no other caller reads the list between
				// load and save.
				await SaveCacheAsync( items );
			}
		}

		public override async Task<IReadOnlyCollection<IPluginMetaData>> FetchPluginDataAsync(CancellationToken cancellationToken = default)
		{
			using ( await CreateLockAsync( cancellationToken ) )
			{
				return (await LoadCacheAsync( cancellationToken )).Select(CreatePluginMetaData).ToList();
			}
		}

		public override async Task RemovePluginInformationAsync( IPluginMetaData      metaData
		                                                       , CancellationToken cancellationToken = default)
		{
			using ( await CreateLockAsync( cancellationToken ) )
			{
				// Keeps every entry that does not match all four keys; the file is rewritten even
				// when nothing was removed.
				var items = (await LoadCacheAsync( cancellationToken )).Where(x => !(_stringComparer.Equals(x.File, metaData.PluginFile)
				                                                                   && _stringComparer.Equals(x.Hash, metaData.FileHash)
				                                                                   && x.Identity == metaData.Identity
				                                                                   && _stringComparer.Equals(x.PluginClassName, metaData.PluginClassName))).ToList();

				await SaveCacheAsync( items );
			}
		}

		public override async Task<bool> IsFileInCacheAsync( FileInfo          file
		                                                   , CancellationToken cancellationToken = default)
		{
			using ( await CreateLockAsync( cancellationToken ) )
			{
				// Refresh re-reads the file's state, so a file deleted since the FileInfo was made
				// reports as missing; a missing file returns false without touching the cache.
				file.Refresh();
				if ( !file.Exists )
				{
					return false;
				}

				// Loading the cache and hashing the plugin file are started together and awaited
				// afterwards, so the two can overlap.
				var loadTask = LoadCacheAsync(cancellationToken);
				var hashTask = _fileHasher.GetFileHashAsync( file, cancellationToken );

				var data = await loadTask;
				var hash = await hashTask;

				// Matches on full path and hash only, so identity and class name do not matter
				// here; an entry stored with a relative path never matches.
				return data.Any(x => _stringComparer.Equals(x.File, file.FullName) && _stringComparer.Equals(x.Hash, hash));
			}
		}

		public override async Task<IReadOnlyCollection<IPluginMetaData>> FetchPluginDataAsync( FileInfo          file
		                                                                                     , CancellationToken cancellationToken = default)
		{
			using ( await CreateLockAsync( cancellationToken ) )
			{
				file.Refresh();
				if ( !file.Exists )
				{
					// A missing file gives an empty list rather than an error.
					return new List<IPluginMetaData>();
				}

				var loadTask = LoadCacheAsync(cancellationToken);
				var hashTask = _fileHasher.GetFileHashAsync( file, cancellationToken );

				var data = await loadTask;
				var hash = await hashTask;

				// Same path-and-hash filter as IsFileInCacheAsync; one file can yield several
				// entries.
				return data.Where(x => _stringComparer.Equals(x.File, file.FullName) 
				                    && _stringComparer.Equals(x.Hash, hash) ).Select(CreatePluginMetaData)
				           .ToList();
			}
		}

		public override async Task ClearAsync(CancellationToken cancellationToken = default)
		{
			using ( await CreateLockAsync( cancellationToken ) )
			{
				// Writes an empty list instead of deleting the file, so later loads read an empty
				// cache.
				await SaveCacheAsync( new List<PluginCacheItem>() );
			}
		}

		/// <summary>
		/// Maps a stored entry back to metadata; an entry whose contract name is null or whitespace
		/// is marked IsNoCatalog.
		/// </summary>
		private IPluginMetaData CreatePluginMetaData(PluginCacheItem arg)
		{
			var metaData = new PluginMetaData
			{
				PluginFile                                                       = arg.File,
				IsNoCatalog                                                        = string.IsNullOrWhiteSpace(arg.ContractName),
				FileHash            = arg.Hash,
				Name                = arg.Name,
				ContractName        = arg.ContractName,
				Version             = arg.Version,
				Group               = arg.Group,
				Identity            = arg.Identity,
				Description         = arg.Description,
				PluginClassName     = arg.PluginClassName,
				Publisher           = arg.Publisher
			};

			metaData.CompatibleContextsContainer.AddRange(arg.Contexts);
			metaData.DependenciesContainer.AddRange(arg.Dependencies);

			return metaData;
		}

		/// <summary>
		/// Serialized form of one cache entry; the list properties are get-only and start empty, so
		/// they are filled in place.
		/// </summary>
		[Serializable]
		private class PluginCacheItem
		{
			public IList<Guid>                      Contexts     { get; } = new List<Guid>();

			public string                           File         { get; set; }

			public string                           Hash         { get; set; }

			public IList<PluginDependencyIdentifier> Dependencies { get; } = new List<PluginDependencyIdentifier>();

			public XSemVersion                       Version      { get; set; }

			public string                           Name         { get; set; }

			public string                           ContractName { get; set; }

			public string                           PluginClassName            { get; set; }

			public Guid                             Identity     { get; set; }

			public Guid                             Group        { get; set; }

			public string                           Description  { get; set; }

			public string                           Publisher    { get; set; }

		}
	}
}

/*
 * Stores licences as one XML file in a directory, reading the whole file on each access and
 * rewriting it on each change under a per-instance lock. The customer token lives in user
 * settings, and errors live in an in-memory list of this instance. Licence locks live in a static
 * dictionary shared by every instance in the process.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Xml.Serialization;
using Catel;
using Torlenex.Licensing.Core.Data;
using Torlenex.Licensing.Core.Exceptions;
using Torlenex.Licensing.Core.Properties;

namespace Torlenex.Licensing.Core
{
	/// <summary>
	/// Default store of LicenseService: the licences as one XML file, the customer token in the
	/// user setting StoredToken, errors and locks in memory.
	/// </summary>
	public class FileSystemLicenseStore : BaseLicenseStore
	{
		private const string LicenseFileName = "Licenses.xml";
		/// <summary>
		/// Maps a licence id to the owner id of its lock, so only the token that took the lock can
		/// release it.
		/// </summary>
		private static readonly ConcurrentDictionary<Guid, Guid> Locks = new ConcurrentDictionary<Guid, Guid>();
		/// <summary>
		/// Built once and reused; the root element of the file is Licenses.
		/// </summary>
		private static readonly XmlSerializer Serializer = new XmlSerializer(typeof(LicenseData[]), new XmlRootAttribute("Licenses"));
		private readonly object _fileLock = new object();
		private readonly string _directory;
		private readonly IList<KeyValuePair<Guid, string>> _errors = new List<KeyValuePair<Guid, string>>();

		public FileSystemLicenseStore()
			: this(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Torlenex", "Licensing"))
		{
		}

		public FileSystemLicenseStore(string directory)
		{
			_directory = directory;
		}

		private string FilePath => Path.Combine(_directory, LicenseFileName);

		public override bool StoreToken => true;

		public override TokenCredentials StoredCredentials
		{
			// An empty, unparsable or Guid.Empty setting all mean there is no stored token.
			get => Guid.TryParse(Settings.Default.StoredToken, out var token) && token != Guid.Empty ? new TokenCredentials(token) : null;
			set
			{
				// Null clears the setting, and Save persists it at once.
				Settings.Default.StoredToken = value?.Token.ToString() ?? string.Empty;
				Settings.Default.Save();
			}
		}

		public override LicenseData[] StoredLicenses
		{
			get
			{
				lock (_fileLock)
				{
					if (!File.Exists(FilePath))
						return new LicenseData[0];

					// Every read deserializes the file anew, so each call returns new objects.
					using (var stream = File.OpenRead(FilePath))
						return (LicenseData[]) Serializer.Deserialize(stream);
				}
			}
		}

		public override IEnumerable<KeyValuePair<Guid, string>> GetLicenseErrors
		{
			get
			{
				// Returns a copy, so callers can enumerate without holding the lock.
				lock (_errors)
					return _errors.ToArray();
			}
		}

		public override Task<bool> IsLicenseLocked(Guid licenseId)
		{
			return Task.FromResult(Locks.ContainsKey(licenseId));
		}

		public override Task<ILicenseLock> LockLicense(Guid licenseId)
		{
			var owner = Guid.NewGuid();
			// TryAdd fails when the licence is already locked; a token is still returned, with
			// LockCompleted set to false.
			var completed = Locks.TryAdd(licenseId, owner);
			ILicenseLock token = new LockToken(licenseId, completed, t =>
			{
				// Removes the entry only if it still holds this owner. If token A holds the lock
				// and token B failed to get it, disposing B leaves A's lock in place.
				if (completed)
					((ICollection<KeyValuePair<Guid, Guid>>) Locks).Remove(new KeyValuePair<Guid, Guid>(licenseId, owner));
			});
			return Task.FromResult(token);
		}

		public override Task<Guid?> GetCurrentTokenAsync(LicenseData license, CancellationToken cancellationToken = default)
		{
			Argument.IsNotNull(() => license);
			return Task.FromResult(StoredLicenses.FirstOrDefault(x => x.LicenseId == license.LicenseId)?.Token);
		}

		public override Task<bool> SetCurrentTokenAsync(LicenseData license, Guid? token, CancellationToken cancellationToken = default)
		{
			Argument.IsNotNull(() => license);
			// The lock is re-entrant, so the nested lock that StoredLicenses takes on this same
			// object does not block.
			lock (_fileLock)
			{
				var licenses = StoredLicenses;
				var stored = licenses.FirstOrDefault(x => x.LicenseId == license.LicenseId);
				if (stored == null)
					return Task.FromResult(false);

				// Only the matching entry changes, and the whole array read from the file is
				// written back.
				stored.Token = token;
				Write(licenses);
				return Task.FromResult(true);
			}
		}

		public override void StoreLicenses(params LicenseData[] licenses)
		{
			// Replaces the file with exactly the given licences; null writes an empty list.
			lock (_fileLock)
				Write(licenses ?? new LicenseData[0]);
		}

		public override void WriteLicenseErrors(LicenseData license, LicenseException exception)
		{
			Argument.IsNotNull(() => license);
			Argument.IsNotNull(() => exception);
			// Only the message is kept, and entries are appended per licence id without merging
			// duplicates.
			lock (_errors)
				_errors.Add(new KeyValuePair<Guid, string>(license.LicenseId, exception.Message));
		}

		private void Write(LicenseData[] licenses)
		{
			Directory.CreateDirectory(_directory);
			using (var stream = File.Create(FilePath))
				Serializer.Serialize(stream, licenses);
		}

		private sealed class LockToken : DisposableToken<Guid>, ILicenseLock
		{
			public LockToken(Guid licenseId, bool lockCompleted, Action<IDisposableToken<Guid>> dispose)
				: base(licenseId, null, dispose)
			{
				LicenseId = licenseId;
				LockCompleted = lockCompleted;
			}

			public Guid LicenseId { get; }

			public bool LockCompleted { get; }
		}
	}
}

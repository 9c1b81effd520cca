/*
 * Resolves application folders, cloud sync folders and temporary locations on Windows. The
 * constructor picks an executable assembly whose Company() and Product() values shape
 * ProgramDataPath, LogPath and LicensePath; each of these is created on read when missing.
 * WithTempDirectory and WithTempFile take the first unused generated name under GetTempDirectory
 * and return tokens whose disposal deletes it. Directories are removed through the recursive,
 * concurrent DeleteDirectory. GetDropboxFolder and GetOneDriveFolder read the sync clients'
 * settings files and registry.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security;
using System.Threading.Tasks;

using Catel;
using Catel.Reflection;

using Common.Logging;

using Microsoft.Win32;

using Newtonsoft.Json;

using Torlenex.Utils.Linq;

namespace Torlenex.Utils.Service.Implementation
{
	internal class PathService : PathServiceBase
	{
        private static ILog Logger => LogManager.GetLogger<PathService>();

		private const string UserRoot = "HKEY_CURRENT_USER";
		private const string Subkey = "Software\\Microsoft\\Windows\\CurrentVersion\\SkyDrive";

		private Assembly Executable { get; set; }

		public PathService()
		{
			Assembly assembly = null;
			// Only the top level of BaseProgramPath is scanned. Once one assembly loads, the null
			// check skips the rest. Files that are not loadable images, or that security refuses,
			// are passed over.
			foreach (var file in Directory.GetFiles(BaseProgramPath, "*.exe", SearchOption.TopDirectoryOnly))
			{
				try
				{
					if (assembly is null)
						assembly = Assembly.LoadFrom(file);
				}
				catch (BadImageFormatException) { continue; }
				catch (SecurityException) { continue; }
			}

			// This fallback applies when no executable in that folder could be loaded.
			if (assembly is null)
				assembly = Assembly.GetEntryAssembly() ?? Assembly.GetCallingAssembly();

			this.Executable = assembly;
		}

		public override string LogPath
		{
			get
			{
				var fullPath = Path.Combine(ProgramDataPath, "Logs");

				// IO and permission failures are swallowed, so the returned path may not exist.
				// Reading LogPath also creates ProgramDataPath.
				if (!Directory.Exists(fullPath))
				{
					try
					{
						Directory.CreateDirectory(fullPath);
					}
					catch (IOException) { }
					catch (UnauthorizedAccessException) { }
				}

				return fullPath;
			}
		}

		public override string BaseProgramPath
		{
			get
			{
				// Uses the folder of the assembly that defines IPathService, not the working
				// directory.
				return Path.GetDirectoryName(typeof(IPathService).Assembly.Location);
			}
		}

		public override string ProgramDataPath
		{
			get
			{
				// The path is the common application data folder, then Executable.Company(), then
				// Executable.Product().
				var fullPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), this.Executable.Company(), this.Executable.Product());

				if (!Directory.Exists(fullPath))
				{
					try
					{
						Directory.CreateDirectory(fullPath);
					}
					catch (IOException) { }
					catch (UnauthorizedAccessException) { }
				}

				return fullPath;
			}
		}

        public override string LicensePath
        {
            get
            {
                // Licenses are kept per company, beside the product folders rather than inside
                // one.
                var result = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), this.Executable.Company(), "Licenses");

                if (!Directory.Exists(result))
                {
                    try
                    {
                        Directory.CreateDirectory(result);
                    }
                    catch (IOException) { }
                    catch (UnauthorizedAccessException) { }
                }

                return result;
            }
        }

		public override string GetDropboxFolder()
		{
			var localDataPath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);

			var infoPath = Path.Combine(localDataPath, "Dropbox\\info.json");
			var hostPath = Path.Combine(localDataPath, "Dropbox\\host.db");

			// info.json is preferred, and its business path wins over the personal one. If the
			// file has neither, the host.db fallback is still tried.
			if (File.Exists(infoPath))
			{
				dynamic info = JsonConvert.DeserializeObject(File.ReadAllText(infoPath));

				if (info.business != null)
				{
					return info.business.path;
				}
				else if (info.personal != null)
				{
					return info.personal.path;
				}
			}

			if (File.Exists(hostPath))
			{
				// The second line of host.db holds the folder path in Base64; the first line is
				// ignored.
				string[] lines = File.ReadAllLines(hostPath);
				byte[] base64EncodedBytes = System.Convert.FromBase64String(lines[1]);

				return System.Text.Encoding.UTF8.GetString(base64EncodedBytes);
			}

			return null;
		}

		/// <summary>
		/// Alphabet for temp names: 26 lowercase letters, then code points 0x3B0-0x3FE and
		/// 0x400-0x4FE. Range takes a count, so 0x3FF and 0x4FF are excluded. That gives 26 + 79 +
		/// 255 = 360 characters.
		/// </summary>
		private static readonly Lazy<string> directory_chars = new Lazy<string>(() =>
		{
			var chars = "abcdefghijklmnopqrstuvwxyz";

			var non_english_chars = Enumerable.Range(0x03b0, 0x3ff - 0x3b0)
												.Concat(Enumerable.Range(0x0400, 0x4ff - 0x400))
												.Aggregate<int, System.Text.StringBuilder>(new System.Text.StringBuilder(), (acc, x) =>
												{
													acc.Append(char.ConvertFromUtf32(x));
													return acc;
												});

			chars = chars + non_english_chars;
			return chars;
		});

		public override IDisposable WithTempDirectory(out DirectoryInfo path, string localAppDirectory = null)
		{
			var baseDir = GetTempDirectory(localAppDirectory);

			DirectoryInfo di = null;

			// Any stops at the first candidate that is neither a file nor a directory, and creates
			// it there. If all 1,048,576 names are taken, di stays null and the base temp
			// directory itself becomes the returned path.
			Enumerable
				.Range(0, 1024 * 1024)
				.Select(x => TempNameForIndex(x, "temp"))
				.Any(possibleDir =>
				{
					String path = Path.Combine(baseDir.FullName, possibleDir);
					if (File.Exists(path) || Directory.Exists(path))
					{
						return false;
					}

					Directory.CreateDirectory(path);
					di = new DirectoryInfo(path);
					return true;
				});

			String completePath = (di != null) ? di.FullName : baseDir.FullName;
			path = new DirectoryInfo(completePath);

			// Disposal runs DeleteDirectory on the thread pool and blocks until it finishes.
			return new DisposableToken(null, x => {}, x => Task.Run(async () => await DeleteDirectory(completePath)).Wait());
		}

		/// <summary>
		/// Works like a base-360 number written least significant digit first. Index 0 gives
		/// "tempa". Index 360 gives "temp" + 'a' + TempNameForIndex(1, ""), which is "tempab".
		/// </summary>
		string TempNameForIndex(Int32 index, String prefix)
		{
			// NB: We use case-insensitive strings (because 8.3) and then add
			// some crazy high Unicode values just in case we somehow manage
			// to blow through an entire directory of temp, although we will
			// probably blow out MAX_PATH first.

			if (index < directory_chars.Value.Length)
			{
				return prefix + directory_chars.Value[index].ToString();
			}

			return prefix + directory_chars.Value[index % directory_chars.Value.Length]
							+ TempNameForIndex(index / directory_chars.Value.Length, "");
		}

		public static DirectoryInfo GetTempDirectory(string localAppDirectory)
		{
			// The SQUIRREL_TEMP variable overrides everything. Otherwise the base is Temp under
			// localAppDirectory, or under local application data when localAppDirectory is null.
			var rootDir= Environment.GetEnvironmentVariable("SQUIRREL_TEMP");

			if (rootDir == null)
			{
				rootDir = Path.Combine(
							localAppDirectory ?? Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
							"Temp");
			}

			var di = new DirectoryInfo(rootDir);
			if (!di.Exists) di.Create();

			return di;
		}

		public async Task DeleteDirectory(string directoryPath)
		{
			if (string.IsNullOrWhiteSpace(directoryPath))
			{
				throw new ArgumentException("Es muss ein Verzeichnis angegeben werden", nameof(directoryPath));
			}

			Logger.DebugFormat(CultureInfo.InvariantCulture, "Starting to delete folder: {0}", directoryPath);

			if (!Directory.Exists(directoryPath))
			{
				Logger.WarnFormat(CultureInfo.InvariantCulture, "DeleteDirectory: does not exist - {0}", directoryPath);
				return;
			}

			var files = new string[0];

			try
			{
				// Files and subfolders are listed separately, so a denied listing leaves only that
				// array empty and the other one proceeds.
				files = Directory.GetFiles(directoryPath);
			}
			catch (UnauthorizedAccessException ex)
			{
				Logger.WarnFormat(CultureInfo.InvariantCulture, "The files inside {0} could not be read", ex, directoryPath);
			}

			var directories = new string[0];
			try
			{
				directories = Directory.GetDirectories(directoryPath);
			}
			catch (UnauthorizedAccessException ex)
			{
				Logger.WarnFormat(CultureInfo.InvariantCulture, "The directories inside {0} could not be read", ex, directoryPath);
			}

			var deleteFiles = files
							  .ForEachAsync(file =>
							  {
								  // Attributes are reset to Normal before deleting, because
								  // File.Delete refuses read-only files.
								  File.SetAttributes(file, FileAttributes.Normal);
								  File.Delete(file);
							  }, 4);

			// Subfolders are emptied and removed by recursing into this method, alongside the file
			// deletions.
			var deleteDirectories = directories.ForEachAsync(async dir =>
			{
				await DeleteDirectory(dir);
			}, 4);

			await Task.WhenAll(deleteFiles, deleteDirectories);

			Logger.DebugFormat(CultureInfo.InvariantCulture, "Now deleting folder: {0}", directoryPath);

			// Directory.Delete has a horrible API:   The directory being deleted
			// must be totally empty, but that also means that we have to mark
			// the directory itself as writable or the delete will fail.
			File.SetAttributes(directoryPath, FileAttributes.Normal);

			try
			{
				// A non-recursive delete succeeds only if every child was removed above. A failure
				// here is logged rather than thrown.
				Directory.Delete(directoryPath, recursive: false);
			}
			catch (Exception ex)
			{
				Logger.ErrorFormat(CultureInfo.InvariantCulture, "DeleteDirectory: could not delete - {0}", ex, directoryPath);
			}
		}

		public override IDisposable WithTempFile(out FileInfo path, string localAppDirectory = null)
		{
			var baseDir = GetTempDirectory(localAppDirectory);

			var tempFiles = Enumerable.Range(0, 1024 * 1024).Select(x => TempNameForIndex(x, "temp"));

			path = null;
			foreach (var possibleDir in tempFiles)
			{
				path = new FileInfo(Path.Combine(baseDir.FullName, possibleDir));
				// The file is not created here. The caller receives a name that had no existing
				// file when it was checked.
				if (!path.Exists) break;
			}

			var thePath = path?.FullName ?? baseDir.FullName;

			// Disposal deletes the file; File.Delete does nothing when the file was never created.
			return new DisposableToken(null, x => { }, x => File.Delete(thePath));
		}

		public override string GetOneDriveFolder()
		{
			var regkey = "HKEY_CURRENT_USER\\Software\\Microsoft\\Windows\\CurrentVersion\\SkyDrive";

			try
			{
				// Registry.GetValue returns null when the key or the value is absent, so null
				// means no OneDrive folder is recorded.
				return (string)Registry.GetValue(regkey, "UserFolder", null);
			}
			catch (SecurityException ex)
			{
				// Security errors are logged and rethrown; IO errors are rethrown without logging.
				Logger.Error("Sicherheitsfehler beim Zugriff auf den OneDriveFolder", ex);
				throw;
			}
			catch (IOException)
			{
				throw;
			}
		}
	}
}

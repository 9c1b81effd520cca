/*
 * Implements the file-system operations mostly as thin overrides that forward to System.IO's File,
 * Directory, Path, FileInfo and FileVersionInfo, so results, exceptions and culture follow those
 * APIs. A few members add logic of their own. CopyDirectory recurses through subfolders, and the
 * DeleteDirectory overloads funnel into one method that can clear file attributes and swallow
 * errors. GetExecutablePath searches the program folder and PATH, and the extension-list GetFiles
 * filters a full listing. No state is kept between calls.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;

namespace Torlenex.Utils.Service.Implementation
{
    /// <summary>
    /// File-system access through System.IO.
    /// </summary>
    public class DotNetFileSystemService : FileSystemBaseService
    {
        /// <summary>
        /// Prepends leftItem to the rest so that one Path.Combine call joins all parts, and a null
        /// rightItems counts as none. Example: ("logs", "2", "a.txt") gives logs\2\a.txt on
        /// Windows, while a rooted later part such as "C:\x" discards everything before it.
        /// </summary>
        public override string CombinePaths(string leftItem, params string[] rightItems)
            => Path.Combine(new[] { leftItem }.Concat(rightItems ?? new string[0]).ToArray());

        /// <summary>
        /// Copies the files of this level first, then recurses into each subfolder with the same
        /// flag, so the whole tree is mirrored. The destination is created up front, which is no
        /// error if it already exists, so a missing source still leaves an empty destination folder
        /// before GetFiles throws.
        /// </summary>
        public override void CopyDirectory(string sourceDirectoryPath, string destinationDirectoryPath, bool overwriteExisting)
        {
            var source = new DirectoryInfo(sourceDirectoryPath);
            Directory.CreateDirectory(destinationDirectoryPath);
            foreach (var file in source.GetFiles())
            {
                var target = Path.Combine(destinationDirectoryPath, file.Name);
                // Without overwrite, an existing target is skipped instead of being passed to
                // CopyTo, which would throw for it.
                if (overwriteExisting || !File.Exists(target))
                {
                    file.CopyTo(target, overwriteExisting);
                }
            }

            foreach (var directory in source.GetDirectories())
            {
                CopyDirectory(directory.FullName, Path.Combine(destinationDirectoryPath, directory.Name), overwriteExisting);
            }
        }

        public override void CopyFile(string sourceFilePath, string destinationFilePath, bool overwriteExisting)
            => File.Copy(sourceFilePath, destinationFilePath, overwriteExisting);

        /// <summary>
        /// Any exception from the virtual CopyFile, such as a missing source or an existing target
        /// without overwrite, becomes false, and the reason is not passed on.
        /// </summary>
        public override bool CopyFileUnsafe(string sourceFilePath, string destinationFilePath, bool overwriteExisting)
        {
            try
            {
                CopyFile(sourceFilePath, destinationFilePath, overwriteExisting);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public override void CreateDirectory(string directoryPath) => Directory.CreateDirectory(directoryPath);

        public override void CreateDirectoryIfNotExists(string directoryPath)
        {
            if (!Directory.Exists(directoryPath))
            {
                Directory.CreateDirectory(directoryPath);
            }
        }

        /// <summary>
        /// File.Create truncates an existing file, and the returned stream is open for writing
        /// until the caller disposes it.
        /// </summary>
        public override FileStream CreateFile(string filePath) => File.Create(filePath);

        /// <summary>
        /// The shorter overloads pass false for the missing flags into the four-flag form, so an
        /// override of that one changes all of them.
        /// </summary>
        public override void DeleteDirectory(string directoryPath, bool recursive) => DeleteDirectory(directoryPath, recursive, false, false);

        public override void DeleteDirectory(string directoryPath, bool recursive, bool overrideAttributes)
            => DeleteDirectory(directoryPath, recursive, overrideAttributes, false);

        /// <summary>
        /// With overrideAttributes, every file is first reset to Normal, including subfolders when
        /// recursive is set, so read-only files do not make Directory.Delete fail. Only files are
        /// reset; folder attributes are left as they are.
        /// </summary>
        public override void DeleteDirectory(string directoryPath, bool recursive, bool overrideAttributes, bool isSilent)
        {
            // The exception filter catches only when isSilent is set. Otherwise the original
            // exception propagates untouched, for example an IOException for a non-empty folder
            // deleted with recursive false.
            try
            {
                if (overrideAttributes)
                {
                    var option = recursive ? SearchOption.AllDirectories : SearchOption.TopDirectoryOnly;
                    foreach (var file in Directory.GetFiles(directoryPath, "*", option))
                    {
                        File.SetAttributes(file, FileAttributes.Normal);
                    }
                }

                Directory.Delete(directoryPath, recursive);
            }
            catch (Exception) when (isSilent)
            {
            }
        }

        public override void DeleteDirectoryIfExists(string directoryPath, bool recursive) => DeleteDirectoryIfExists(directoryPath, recursive, false, false);

        public override void DeleteDirectoryIfExists(string directoryPath, bool recursive, bool overrideAttributes)
            => DeleteDirectoryIfExists(directoryPath, recursive, overrideAttributes, false);

        /// <summary>
        /// Deletes only when the folder exists at check time, and passes all flags through
        /// unchanged.
        /// </summary>
        public override void DeleteDirectoryIfExists(string directoryPath, bool recursive, bool overrideAttributes, bool isSilent)
        {
            if (Directory.Exists(directoryPath))
            {
                DeleteDirectory(directoryPath, recursive, overrideAttributes, isSilent);
            }
        }

        public override void DeleteFile(string filePath) => File.Delete(filePath);

        public override bool DirectoryExists(string directoryPath) => Directory.Exists(directoryPath);

        /// <summary>
        /// Clears all requested bits when any of them is set, and writes nothing otherwise.
        /// Example: with current ReadOnly|Archive, removing ReadOnly leaves Archive.
        /// </summary>
        public override void EnsureFileAttributeRemoved(string path, FileAttributes attributes)
        {
            var current = File.GetAttributes(path);
            if ((current & attributes) != 0)
            {
                File.SetAttributes(path, current & ~attributes);
            }
        }

        /// <summary>
        /// Writes unless every requested bit is already present. Example: with current Archive,
        /// setting Hidden|ReadOnly gives Archive|Hidden|ReadOnly; with only Hidden present, it
        /// still writes to add ReadOnly.
        /// </summary>
        public override void EnsureFileAttributeSet(string path, FileAttributes attributes)
        {
            var current = File.GetAttributes(path);
            if ((current & attributes) != attributes)
            {
                File.SetAttributes(path, current | attributes);
            }
        }

        public override bool FileExists(string filePath) => File.Exists(filePath);

        /// <summary>
        /// GetEntryAssembly is null when the process was started from unmanaged code, and then the
        /// assembly that holds this class is used instead.
        /// </summary>
        public override string GetCurrentAssemblyPath()
            => (Assembly.GetEntryAssembly() ?? Assembly.GetExecutingAssembly()).Location;

        /// <summary>
        /// Returns the process-wide working directory, which need not be the program folder.
        /// </summary>
        public override string GetCurrentDirectory() => Directory.GetCurrentDirectory();

        /// <summary>
        /// Returned paths keep the form of directoryPath, so a relative input gives relative
        /// results.
        /// </summary>
        public override IEnumerable<string> GetDirectories(string directoryPath) => Directory.GetDirectories(directoryPath);

        public override IEnumerable<string> GetDirectories(string directoryPath, string pattern, SearchOption option = SearchOption.TopDirectoryOnly)
            => Directory.GetDirectories(directoryPath, pattern, option);

        public override DirectoryInfo GetDirectoryInfoFor(string directoryPath) => new DirectoryInfo(directoryPath);

        /// <summary>
        /// FileInfo does not need the file to exist; Directory gives the parent folder of the path.
        /// </summary>
        public override DirectoryInfo GetDirectoryInfoFromFilePath(string filePath) => new FileInfo(filePath).Directory;

        public override string GetDirectoryName(string filePath) => Path.GetDirectoryName(filePath);

        /// <summary>Looks the program up beside this application and then along PATH; null when not found.</summary>
        public override string GetExecutablePath(string executableName)
        {
            // Candidate folders, in order, are the application base folder and then each PATH
            // entry. Blank entries are dropped and the others are trimmed when used, so a PATH of
            // "C:\Tools; ;C:\Bin" yields the base folder, C:\Tools and C:\Bin.
            var folders = new[] { AppDomain.CurrentDomain.BaseDirectory }
                .Concat((System.Environment.GetEnvironmentVariable("PATH") ?? string.Empty).Split(Path.PathSeparator))
                .Where(x => !string.IsNullOrWhiteSpace(x));
            foreach (var folder in folders)
            {
                // No extension is appended, so executableName must include it, for example
                // "git.exe" rather than "git" on Windows. A rooted executableName makes
                // Path.Combine ignore the folder, so the first check alone decides.
                var candidate = Path.Combine(folder.Trim(), executableName);
                if (File.Exists(candidate))
                {
                    return candidate;
                }
            }

            return null;
        }

        /// <summary>
        /// LastWriteTime is local time formatted with the current culture's default pattern, so the
        /// text differs between machines.
        /// </summary>
        public override string GetFileDate(FileInfo file)
            => file.LastWriteTime.ToString(CultureInfo.CurrentCulture);

        public override string GetFileExtension(string filePath) => Path.GetExtension(filePath);

        public override FileInfo GetFileInfoFor(string filePath) => new FileInfo(filePath);

        public override DateTime GetFileModifiedDate(string filePath) => File.GetLastWriteTime(filePath);

        public override string GetFileName(string filePath) => Path.GetFileName(filePath);

        public override string GetFileNameWithoutExtension(string filePath) => Path.GetFileNameWithoutExtension(filePath);

        /// <summary>
        /// FileInfo.Length throws FileNotFoundException for a missing file instead of returning 0.
        /// </summary>
        public override long GetFileSize(string filePath) => new FileInfo(filePath).Length;

        /// <summary>
        /// FileVersion is null when the file carries no version resource.
        /// </summary>
        public override string GetFileVersionFor(string filePath) => FileVersionInfo.GetVersionInfo(filePath).FileVersion;

        public override IEnumerable<string> GetFiles(string directoryPath, string pattern = "*.*", SearchOption option = SearchOption.TopDirectoryOnly)
            => Directory.GetFiles(directoryPath, pattern, option);

        public override IEnumerable<string> GetFiles(string directoryPath, string[] extensions, SearchOption option = SearchOption.TopDirectoryOnly)
        {
            // Extensions get a leading dot and are compared case-insensitively with
            // Path.GetExtension, which returns only the last extension. Example: {"txt", ".LOG"}
            // matches a.TXT and b.log but not c.log.bak, and an entry "tar.gz" never matches.
            var wanted = new HashSet<string>(extensions.Select(x => x.StartsWith(".") ? x : "." + x), StringComparer.OrdinalIgnoreCase);
            // The directory is listed eagerly, but the filter runs lazily when the result is
            // enumerated.
            return Directory.GetFiles(directoryPath, "*", option).Where(x => wanted.Contains(Path.GetExtension(x)));
        }

        public override string GetFullPath(string path) => Path.GetFullPath(path);

        public override char GetPathDirectorySeparatorChar() => Path.DirectorySeparatorChar;

        public override string GetTempPath() => Path.GetTempPath();

        public override bool IsEncryptedFile(FileInfo file) => (file.Attributes & FileAttributes.Encrypted) == FileAttributes.Encrypted;

        public override bool IsHiddenFile(FileInfo file) => (file.Attributes & FileAttributes.Hidden) == FileAttributes.Hidden;

        public override bool IsReadonlyFile(FileInfo file) => (file.Attributes & FileAttributes.ReadOnly) == FileAttributes.ReadOnly;

        public override bool IsSystemFile(FileInfo file) => (file.Attributes & FileAttributes.System) == FileAttributes.System;

        public override void MoveDirectory(string directoryPath, string newDirectoryPath) => Directory.Move(directoryPath, newDirectoryPath);

        public override void MoveFile(string filePath, string newFilePath) => File.Move(filePath, newFilePath);

        /// <summary>
        /// FileShare.ReadWrite lets this open a file another process holds for writing and lets
        /// that process keep writing; the caller disposes the stream.
        /// </summary>
        public override FileStream OpenFileReadonly(string filePath) => new FileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);

        /// <summary>
        /// File.ReadAllText detects the encoding from a byte order mark and otherwise reads UTF-8.
        /// </summary>
        public override string ReadFile(string filePath) => File.ReadAllText(filePath);

        public override byte[] ReaFfileBytes(string filePath) => File.ReadAllBytes(filePath);

        /// <summary>
        /// Replaces the whole file; without an encoding argument, the text is written as UTF-8
        /// without a byte order mark.
        /// </summary>
        public override void WriteFile(string filePath, string fileText) => File.WriteAllText(filePath, fileText);

        public override void WriteFile(string filePath, string fileText, Encoding encoding) => File.WriteAllText(filePath, fileText, encoding);

        /// <summary>
        /// getStream runs before the target is created, so a failing factory leaves an existing
        /// file untouched. Both streams are disposed here, including the source the caller
        /// supplied.
        /// </summary>
        public override void WriteFile(string filePath, Func<Stream> getStream)
        {
            using (var source = getStream())
            using (var target = File.Create(filePath))
            {
                source.CopyTo(target);
            }
        }
    }
}

/*
 * Declares file and directory operations as one injectable contract, so callers depend on an
 * interface instead of the System.IO static classes. The members cover path helpers, existence and
 * info queries, copy, move and delete, attribute handling, and whole-file reads and writes.
 * Several operations come as overload chains: DeleteDirectory and DeleteDirectoryIfExists take
 * two, three or four arguments, where the extra flags add attribute clearing and silent failure.
 * Unlike the other services in this namespace, it does not extend Catel's IService.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Text;
using Torlenex.Utils.Service;

namespace Torlenex.Utils.Service
{
    public interface IFileSystemService
    {
        /// <summary>
        /// The params array lets any number of parts follow leftItem in one call.
        /// </summary>
        string CombinePaths(string leftItem, params string[] rightItems);

        void CopyDirectory(string sourceDirectoryPath, string destinationDirectoryPath, bool overwriteExisting);

        void CopyFile(string sourceFilePath, string destinationFilePath, bool overwriteExisting);

        bool CopyFileUnsafe(string sourceFilePath, string destinationFilePath, bool overwriteExisting);

        void CreateDirectory(string directoryPath);

        void CreateDirectoryIfNotExists(string directoryPath);

        /// <summary>
        /// Returns an open FileStream that the caller owns and must dispose.
        /// </summary>
        FileStream CreateFile(string filePath);

        void DeleteDirectory(string directoryPath, bool recursive);

        void DeleteDirectory(string directoryPath, bool recursive, bool overrideAttributes);

        void DeleteDirectory(string directoryPath, bool recursive, bool overrideAttributes, bool isSilent);

        void DeleteDirectoryIfExists(string directoryPath, bool recursive);

        void DeleteDirectoryIfExists(string directoryPath, bool recursive, bool overrideAttributes);

        void DeleteDirectoryIfExists(string directoryPath, bool recursive, bool overrideAttributes, bool isSilent);

        void DeleteFile(string filePath);

        bool DirectoryExists(string directoryPath);

        /// <summary>
        /// Takes a FileAttributes mask, so several flags can be removed or set in one call.
        /// </summary>
        void EnsureFileAttributeRemoved(string path, FileAttributes attributes);

        void EnsureFileAttributeSet(string path, FileAttributes attributes);

        bool FileExists(string filePath);

        string GetCurrentAssemblyPath();

        string GetCurrentDirectory();

        IEnumerable<string> GetDirectories(string directoryPath);

        IEnumerable<string> GetDirectories(string directoryPath, string pattern, SearchOption option = SearchOption.TopDirectoryOnly);

        DirectoryInfo GetDirectoryInfoFor(string directoryPath);

        DirectoryInfo GetDirectoryInfoFromFilePath(string filePath);

        string GetDirectoryName(string filePath);

        string GetExecutablePath(string executableName);

        string GetFileDate(FileInfo file);

        string GetFileExtension(string filePath);

        FileInfo GetFileInfoFor(string filePath);

        DateTime GetFileModifiedDate(string filePath);

        string GetFileName(string filePath);

        string GetFileNameWithoutExtension(string filePath);

        long GetFileSize(string filePath);

        string GetFileVersionFor(string filePath);

        /// <summary>
        /// With the defaults, every file of the top directory only is returned.
        /// </summary>
        IEnumerable<string> GetFiles(string directoryPath, string pattern = "*.*", SearchOption option = SearchOption.TopDirectoryOnly);

        /// <summary>
        /// Filters by a list of extensions instead of a single wildcard pattern.
        /// </summary>
        IEnumerable<string> GetFiles(string directoryPath, string[] extensions, SearchOption option = SearchOption.TopDirectoryOnly);

        string GetFullPath(string path);

        char GetPathDirectorySeparatorChar();

        string GetTempPath();

        bool IsEncryptedFile(FileInfo file);

        bool IsHiddenFile(FileInfo file);

        bool IsReadonlyFile(FileInfo file);

        bool IsSystemFile(FileInfo file);

        void MoveDirectory(string directoryPath, string newDirectoryPath);

        void MoveFile(string filePath, string newFilePath);

        /// <summary>
        /// Returns an open stream as well, which the caller disposes.
        /// </summary>
        FileStream OpenFileReadonly(string filePath);

        string ReadFile(string filePath);

        byte[] ReaFfileBytes(string filePath);

        void WriteFile(string filePath, string fileText);

        void WriteFile(string filePath, string fileText, Encoding encoding);

        void WriteFile(string filePath, Func<Stream> getStream);
    }
}

using System;
using System.Globalization;
using System.IO;
using System.Threading.Tasks;
using Catel.IoC;
using Catel.Services;

namespace Torlenex.Utils.Service
{
    /// <summary>
    /// A data store that saves primitive and serializable objects into the application data folder.
    /// </summary>
    public class FileDataStoreService : ServiceBase, IDataStoreService
    {
        /// <summary>
        /// A relative folder goes under the roaming ApplicationData folder. With fullPath set,
        /// folder is used as given. After construction the folder and any missing parents exist.
        /// </summary>
        public FileDataStoreService(string folder, bool fullPath = false)
        {
            FolderPath = fullPath
                ? folder
                : Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), folder);
            if (!Directory.Exists(FolderPath))
            {
                Directory.CreateDirectory(FolderPath);
            }
        }

        public string FolderPath { get; }

        /// <summary>
        /// Clears the data store.
        /// </summary>
        /// <returns>
        /// The awaitable task.
        /// </returns>
        public Task ClearAsync()
        {
            if (Directory.Exists(FolderPath))
            {
                // Deletes everything recursively, then recreates the empty folder so later stores
                // still have a target.
                Directory.Delete(FolderPath, true);
                Directory.CreateDirectory(FolderPath);
            }

            // The work is synchronous, and the returned task is already complete.
            return Task.Delay(0);
        }

        /// <summary>
        /// Deletes the specified key and value from the data store.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <returns>
        /// The awaitable task.
        /// </returns>
        public Task DeleteAsync<T>(string key)
        {
            if (string.IsNullOrEmpty(key))
            {
                throw new ArgumentException("Key MUST have a value");
            }

            // The type is part of the file name, so T must match the type used when storing.
            var storedKey = GenerateStoredKey(key, typeof(T));
            var filePath = Path.Combine(FolderPath, storedKey);
            // A missing entry is not an error.
            if (File.Exists(filePath))
            {
                File.Delete(filePath);
            }

            return Task.Delay(0);
        }

        /// <summary>
        /// Gets the specified value and converts it to the specified type.
        /// </summary>
        /// <typeparam name="T">The type of the result.</typeparam>
        /// <param name="key">The key.</param>
        /// <returns>
        /// A task containing the result that might be awaited.
        /// </returns>
        public Task<T> GetAsync<T>(string key)
        {
            if (string.IsNullOrEmpty(key))
            {
                throw new ArgumentException("Key MUST have a value");
            }

            var tcs = new TaskCompletionSource<T>();

            var storedKey = GenerateStoredKey(key, typeof(T));
            var filePath = Path.Combine(FolderPath, storedKey);
            if (File.Exists(filePath))
            {
                try
                {
                    var text = File.ReadAllText(filePath);
                    // The serializer is resolved from the dependency resolver on every call.
                    var serializer = this.GetDependencyResolver().Resolve<ISerializerService>();

                    var value = serializer.Deserialize<T>(text);
                    tcs.SetResult(value);
                }
                catch (Exception ex)
                {
                    // Read and deserialize failures surface when the task is awaited, not as a
                    // throw from this call.
                    tcs.SetException(ex);
                }
            }
            else
            {
                // When there is no file the result is default(T), for example null or 0.
                tcs.SetResult(default(T));
            }

            return tcs.Task;
        }

        /// <summary>
        /// Stores the specified value in the data store.
        /// </summary>
        /// <typeparam name="T">The type of the value to store.</typeparam>
        /// <param name="key">The key.</param>
        /// <param name="value">The value.</param>
        /// <returns>
        /// The awaitable task.
        /// </returns>
        public Task StoreAsync<T>(string key, T value)
        {
            if (string.IsNullOrEmpty(key))
            {
                throw new ArgumentException("Key MUST have a value");
            }

            var serializer = this.GetDependencyResolver().Resolve<ISerializerService>();

            string text = serializer.Serialize(value);
            // Overwrites any existing entry for the same key and type.
            File.WriteAllText(Path.Combine(FolderPath, GenerateStoredKey(key, typeof(T))), text);

            return Task.Delay(0);
        }

        /// <summary>
        /// Generates the stored key, which basically includes the type in the key to make sure that it does not conflict
        /// with other keys of different type.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <param name="t">The type that is being stored.</param>
        /// <returns>The real key.</returns>
        public static string GenerateStoredKey(string key, Type t)
        {
            // For example, key "count" with int gives "System.Int32-count". The same key with
            // string is stored in a separate file.
            return string.Format(CultureInfo.CurrentCulture, "{0}-{1}", t.FullName, key);
        }
    }
}

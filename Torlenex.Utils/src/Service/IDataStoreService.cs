/*
 * Declares an asynchronous store keyed by string under FolderPath, with generic StoreAsync,
 * GetAsync and DeleteAsync per key, plus ClearAsync, which takes no key.
 */
using System;
using System.Globalization;
using System.IO;
using System.Threading.Tasks;
using Catel.IoC;
using Catel.Services;

namespace Torlenex.Utils.Service
{
    public interface IDataStoreService : IService
    {
        string FolderPath { get; }

        Task ClearAsync();

        Task DeleteAsync<T>(string key);

        Task<T> GetAsync<T>(string key);

        Task StoreAsync<T>(string key, T value);
    }
}

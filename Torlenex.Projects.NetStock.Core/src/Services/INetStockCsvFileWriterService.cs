/*
 * Contract for writing entity rows to CSV files: CreateWriteSession takes a folder path and a
 * clearFolder flag that defaults to true and returns a disposable session; WriteDataAsync takes
 * rows of one entity type with a finalWrite flag; GetWrittenFiles maps each entity type to a file.
 */
namespace Torlenex.Projects.NetStock.Core.Services
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Security.AccessControl;
    using System.Threading;
    using System.Threading.Tasks;

    using Catel.Services;

    using Torlenex.Projects.NetStock.Core.Models;

    using Torlenex.Projects.NetStock.Core.Models.CsvFiles;

    public interface INetStockCsvFileWriterService : IService
    {
        IDisposable CreateWriteSession(string path, bool clearFolder = true);

        Task WriteDataAsync<T>(bool finalWrite, CancellationToken cancellationToken = default, params T[] writerEntities) where T : INetStockEntity;

        IReadOnlyDictionary<Type, FileInfo> GetWrittenFiles();
    }
}

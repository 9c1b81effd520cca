/*
 * Abstract Catel service base for writing entity CSV files. Subclasses open a disposable session
 * on a path, which can clear the folder. Entities are written per type with a final-write flag,
 * and the written files are reported by entity type.
 */
using Catel.Services;

using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Threading.Tasks;

namespace Torlenex.Projects.NetStock.Core.Services;
public abstract class NetStockCsvFileWriterServiceBase : ServiceBase, INetStockCsvFileWriterService
{
    public abstract IDisposable CreateWriteSession(string path, bool clearFolder = true);

    public abstract Task WriteDataAsync<T>(bool finalWrite, CancellationToken cancellationToken = default, params T[] writerEntities) where T : INetStockEntity;
    public abstract IReadOnlyDictionary<Type, FileInfo> GetWrittenFiles();
}

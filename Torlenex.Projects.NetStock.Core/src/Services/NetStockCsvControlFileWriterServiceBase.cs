/*
 * Abstract Catel service base for the control-file writer service. Subclasses asynchronously
 * produce a file under a path from the files already written, each keyed by its entity type.
 */
using Catel.Services;

using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Threading.Tasks;

namespace Torlenex.Projects.NetStock.Core.Services;
public abstract class NetStockCsvControlFileWriterServiceBase : ServiceBase, INetStockCsvControlFileWriterService
{
    public abstract Task<FileInfo> WriteControlFileAsync(string path, IEnumerable<KeyValuePair<Type, FileInfo>> writenFiles, CancellationToken cancellationToken = default);
}

/*
 * Contract for writing a control file into a folder from the files already written, given as
 * entity type and file pairs, returning the control file's FileInfo.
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

    public interface INetStockCsvControlFileWriterService : IService
    {
        Task<FileInfo> WriteControlFileAsync(string path, IEnumerable<KeyValuePair<Type, FileInfo>> writenFiles, CancellationToken cancellationToken = new CancellationToken());
    }
}

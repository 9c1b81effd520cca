/*
 * Writes the metadata control file that goes with an export. It hashes the stock-by-location file
 * and the sales issues file among the files already written, builds metadata records from those
 * hashes, and writes them as CSV with the writer factory registered for MetaDataRequest. The
 * factory is looked up through the provider resolver on each call; when none is registered, the
 * method returns null and writes nothing. The file replaces any existing one under the factory's
 * file name. Failures while resolving or writing are logged and rethrown as
 * InvalidOperationException.
 */
using Common.Logging;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Torlenex.Projects.NetStock.Core.Models.CsvFiles;
using Torlenex.Projects.NetStock.Core.Services;
using Torlenex.Projects.NetStock.Core.Services.WriterFactories;
using Torlenex.Utils.Linq;
using Torlenex.Utils.PluginSystem;
using Torlenex.Utils.Logging;
using Torlenex.Utils.Service;
using Torlenex.Utils.Service.Extensions;

namespace Torlenex.Projects.NetStock.Services;

internal class NetStockCsvControlFileWriterService : NetStockCsvControlFileWriterServiceBase
{
    private static readonly ILog logger = LogManager.GetLogger<NetStockCsvControlFileWriterService>();

    private readonly IProviderResolverService _providerResolverService;

    public NetStockCsvControlFileWriterService(IProviderResolverService providerResolverService)
    {
        _providerResolverService = providerResolverService;
    }

    public override async Task<FileInfo?> WriteControlFileAsync(string path, IEnumerable<KeyValuePair<Type, FileInfo?>> writenFiles, CancellationToken cancellationToken = default)
    {
        await Task.Yield();
        var writenFilesArray = writenFiles.ToArray();
        IList<MetaDataRequest> data = new List<MetaDataRequest>();
        // SingleOrDefault throws when more than one entry matches, and it does so outside the try
        // block. A missing entry or a null FileInfo leaves the hash null, which is passed on to
        // GetInformation.
        var hashStockActuelFile = writenFilesArray.SingleOrDefault(x => x.Key == typeof(StockByLocationRequest)).Value?.GenerateMd5Hash();
        // Matches a written type only when its immediate base type is SalesIssuesBaseRequest;
        // deeper derivations are not matched.
        var hashSalesIssuesFile = writenFilesArray.SingleOrDefault(x => x.Key.BaseType == typeof(SalesIssuesBaseRequest)).Value?.GenerateMd5Hash();
        data.AddRange(MetaDataRequest.GetInformation(hashStockActuelFile, hashSalesIssuesFile));
        try
        {
            var csvWriterFactories = _providerResolverService.GetProviders<INetStockCsvWriterFactory>();
            var metaDataFactory = csvWriterFactories.FirstOrDefault(x => x.FileType == typeof(MetaDataRequest));

            if (metaDataFactory is null)
            {
                return default;
            }

            var file = new FileInfo(Path.Combine(path, metaDataFactory.FileName));
            // The trigger folder is not part of every export folder, so it is created on first use.
            file.Directory.Create();
            using Stream stream = file.Open(FileMode.Create);
            using TextWriter textWriter = TextWriter.Synchronized(new StreamWriter(stream));
            using var csvWriter = metaDataFactory.CreateWriter(textWriter, default);
            csvWriter.WriteRecords(data);
            return file;
        }
        catch (Exception exception)
        {
            throw logger.ErrorAndCreateException<InvalidOperationException>(exception, "Die Operation ist Ungültig");
        }
    }
}

/*
 * Base for fetchers of outstanding transfer rows; it only fixes the entity type for
 * DataFetcherBase and forwards the CSV writer service to it.
 */
namespace Torlenex.Projects.NetStock.Core.Services.Fetcher
{
    using Catel.Logging;

    using Torlenex.Projects.NetStock.Core.Models.CsvFiles;
    

    public abstract class TransferFetcherBase : DataFetcherBase<OutstandingTransferRequest>, ITransferFetcher
    {
        /// <summary>Erstellung einer neuen Instanz des <see cref="TransferFetcherBase"/></summary>
        protected TransferFetcherBase(INetStockCsvFileWriterService csvFileWriterService) : base(csvFileWriterService)
        {
            
        }
    }
}

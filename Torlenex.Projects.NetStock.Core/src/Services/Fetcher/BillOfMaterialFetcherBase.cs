using Catel.Data;
using Torlenex.Projects.NetStock.Core.Models.CsvFiles;

namespace Torlenex.Projects.NetStock.Core.Services.Fetcher
{
    /// <summary>
    /// Generic base class for a <see cref="IBomFetcher"/>.
    /// </summary>
    /// <seealso cref="Catel.Services.ServiceBase" />
    /// <seealso cref="IBomFetcher" />
    public abstract class BillOfMaterialFetcherBase : DataFetcherBase<BillOfMaterialRequest>, IBomFetcher
    {
        /// <summary>
        /// Binds the generic fetcher to bill-of-material rows; the constructor only passes the
        /// writer service through.
        /// </summary>
        protected BillOfMaterialFetcherBase(INetStockCsvFileWriterService csvFileWriterService)
            : base(csvFileWriterService)
        {
        }
    }
}

/*
 * Declares the contract for pulling catalog data from the supplier. It has a connection method,
 * full and incremental catalog fetches, a list of available change dates, and separate stock and
 * price tables. Switches on the service control downloading, extraction and RTF conversion.
 */
using Catel.Services;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Threading;
using System.Threading.Tasks;

namespace Torlenex.Projects.ScSoftCarrierSource.Services
{
    /// <summary>
    /// Because it extends IDisposable, holders should dispose it when finished.
    /// </summary>
    internal interface ISoftCarrierFetcherService : IService, IDisposable
    {
        // Properties
        DirectoryInfo TempFolder { get; set; }
        bool DownloadSequentiel { get; set; }
        bool SkipExtractedFiles { get; set; }
        bool SkipArchivDownload { get; set; }
        bool TransformRtfToHtml { get; set; }
        int RtfParallelität { get; set; }

        // Methoden
        Task Connect(string host, string user, string password, CancellationToken cancellationToken = default);

        /// <summary>
        /// Returns a collection of snapshots, one ICatalogData for each.
        /// </summary>
        Task<IReadOnlyCollection<ICatalogData>> FetchFullCatalogData(SoftCarrierLanguage language, CancellationToken cancellationToken = default);

        /// <summary>
        /// When timeStamp is null, the default, no date is passed.
        /// </summary>
        Task<IReadOnlyCollection<ICatalogData>> FetchIncrementellCatalogData(SoftCarrierLanguage language, DateTime? timeStamp = null, CancellationToken cancellationToken = default);

        /// <summary>
        /// Each pair maps one language to an array of dates. Because SoftCarrierLanguage is a flags
        /// enum, a combined value can produce one pair per language.
        /// </summary>
        Task<KeyValuePair<SoftCarrierLanguage, DateTime[]>[]> FetchAvailableChanges(SoftCarrierLanguage language, CancellationToken cancellationToken = default);

        Task<DataTable> FetchStock(CancellationToken cancellationToken = default);

        Task<DataTable> FetchPrice(CancellationToken cancellationToken = default);
    }
}

/*
 * Downloads catalog, price and stock CSV files plus image, PDF and RTF archives from an FTP
 * server, and merges them into catalog records per product. FetchFullCatalogData and
 * FetchIncrementellCatalogData both go through FetchDataAsync. It parses the product CSV for each
 * requested language with ProcessFileAsync, left-joins price and stock tables by ProductNumber,
 * then attaches extracted files whose names or folders share a five-character group prefix.
 * Connect sets the host and credentials used by every later remote call, all of which go through
 * the one FtpClient released in DisposeManaged. Archives are unpacked into subfolders of
 * TempFolder, and the boolean properties decide whether those folders are reused, downloaded
 * again, or processed one after another.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Catel;
using Catel.Collections;
using Catel.IoC;
using Catel.Reflection;
using CsvHelper;
using CsvHelper.Configuration;
using FluentFTP;
using ICSharpCode.SharpZipLib.Zip;
using Torlenex.Core;
using Torlenex.Core.MarkupConverter;
using Torlenex.Utils.ProgressReporting;
using Torlenex.Utils;
using Torlenex.Utils.IO;
using Torlenex.Utils.Service;
using Torlenex.Utils.Service.Hashers;
using Common.Logging;

namespace Torlenex.Projects.ScSoftCarrierSource.Services;

/// <summary>
/// DisposableServiceBase supplies the dispose pattern; DisposeManaged below closes the FTP client.
/// </summary>
internal class SoftCarrierFetcherService : DisposableServiceBase,ISoftCarrierFetcherService
{
    /// <summary>
    /// When true, each download task is awaited before the next one starts, both for the three
    /// archive groups in FetchDataAsync and for the five image archives. When false they are
    /// started together and awaited later.
    /// </summary>
    public bool DownloadSequentiel { get; set; } = true;

    /// <summary>
    /// When true, asset folders from earlier runs are not deleted and files already extracted are
    /// not overwritten by UnzipZipStreamToFolderAsync. When false, the Images, Pdfs and RTFs
    /// folders are deleted before each download.
    /// </summary>
    public bool SkipExtractedFiles { get; set; } = true;

    /// <summary>
    /// When true, no archive is downloaded at all and the asset folders are used with whatever they
    /// already contain, so with the defaults assets come only from earlier runs.
    /// </summary>
    public bool SkipArchivDownload { get; set; } = true;

    /// <summary>
    /// When true, RTF files go through ProcessRtfFilesToHtmlAsync, and the returned files replace
    /// the RTF list handed to the catalog records.
    /// </summary>
    public bool TransformRtfToHtml { get; set; } = true;

    /// <summary>
    /// Passed to Split as the chunk setting for RTF conversion; each resulting chunk runs as its
    /// own task.
    /// </summary>
    public int RtfParallelität { get; set; } = 4;

    /// <summary>
    /// Root for the Images, Pdfs, RTFs and RtfCache subfolders and for the temp files that archive
    /// downloads are written to.
    /// </summary>
    public DirectoryInfo TempFolder { get; set; } = new DirectoryInfo(Path.Combine(Path.GetTempPath(), "SoftCarrier"));

    /// <summary>
    /// Running count of converted RTF files, shared by all chunk tasks and changed only through
    /// Interlocked, so progress sums across chunks.
    /// </summary>
    private long _rtfToHtmlCounter; 

    private readonly IPathService _pathService;
    /// <summary>
    /// Single FTP client used by every remote call in this class; its host and credentials are set
    /// in Connect.
    /// </summary>
    private readonly FtpClient _client;

    public SoftCarrierFetcherService(IPathService pathService)
    {
        _pathService = pathService;
        _client = new FtpClient();
        // With this FluentFTP option each data transfer gets its own connection, which matters
        // when downloads run concurrently because DownloadSequentiel is false.
        _client.EnableThreadSafeDataConnections = true;
    }

    /// <summary>
    /// Logs RTF conversion progress; placeholder 3 is the statistic's Data, followed by percent,
    /// elapsed time, remaining time and rate.
    /// </summary>
    private void Statistic_ProgressChangedRtfProcessingUnzipped(object? sender, ProgressEventArgs e)
    {
        Logger.DebugFormat(CultureInfo.CurrentCulture, "{3}: {0} % seit '{1}' Vorraussichtlich Fertig in '{2}' {4} Elemente/s", Math.Round(e.ProgressStatistic.Progress * 100, 2), e.ProgressStatistic.Duration, e.ProgressStatistic.EstimatedTimeLeft, e.ProgressStatistic.Data, e.ProgressStatistic.CurrentStepsPerSecond);
    }

    /// <summary>
    /// Logs merge progress from FetchDataAsync; Progress runs from 0 to 1 and is shown as a percent
    /// with two decimals, e.g. 0.2534 becomes 25.34.
    /// </summary>
    private void Statistic_MergeProgressChanged(object? sender, ProgressEventArgs e)
    {
        Logger.DebugFormat(CultureInfo.CurrentCulture, "Merge für '{3}' läuft: {0} % seit '{1}' Fertig in '{2}' {4} Elemente/s", Math.Round(e.ProgressStatistic.Progress * 100, 2), e.ProgressStatistic.Duration, e.ProgressStatistic.EstimatedTimeLeft, e.ProgressStatistic.Data, e.ProgressStatistic.CurrentStepsPerSecond);
    }

    /// <summary>
    /// Logs progress of UnzipZipStreamToFolderAsync in the same layout as the merge log.
    /// </summary>
    private void Statistic_ProgressChangedUnzipped(object? sender, ProgressEventArgs e)
    {
        Logger.DebugFormat(CultureInfo.CurrentCulture, "Entpacken für '{3}' läuft: {0} % seit '{1}' Fertig in '{2}' {4} Elemente/s", Math.Round(e.ProgressStatistic.Progress * 100, 2), e.ProgressStatistic.Duration, e.ProgressStatistic.EstimatedTimeLeft, e.ProgressStatistic.Data, e.ProgressStatistic.CurrentStepsPerSecond);
    }

    /// <summary>
    /// Logs download progress with the rate in bytes per second formatted by FormatBytes.
    /// </summary>
    private void Statistic_ProgressChanged(object? sender, ProgressEventArgs e)
    {
        long speed = 0;
        try
        {
            // Convert.ToInt64 throws on NaN and infinity, so those rates leave speed at 0. A rate
            // beyond the long range also throws; the exception is caught below and speed stays 0.
            if (!double.IsInfinity(e.ProgressStatistic.CurrentStepsPerSecond) && !double.IsNaN(e.ProgressStatistic.CurrentStepsPerSecond))
            {
                speed = Convert.ToInt64(Math.Round(e.ProgressStatistic.CurrentStepsPerSecond, 0));
            }
        }
        catch (Exception)
        {
               
        }

        Logger.DebugFormat(CultureInfo.CurrentCulture, "Download für '{3}' läuft: {0} % seit '{1}' Fertig in '{2}' {4}/s", Math.Round(e.ProgressStatistic.Progress * 100, 2), e.ProgressStatistic.Duration, e.ProgressStatistic.EstimatedTimeLeft, e.ProgressStatistic.Data, speed.FormatBytes());
    }

    /// <summary>
    /// Looked up from LogManager on each access rather than stored in a field.
    /// </summary>
    private static ILog Logger => LogManager.GetLogger(typeof(SoftCarrierFetcherService));

    /// <summary>
    /// Stores host and credentials on the shared client and opens the connection; the fetch methods
    /// rely on this having run first.
    /// </summary>
    public async Task Connect(string host, string user, string password, CancellationToken cancellationToken = default)
    {
        _client.Host = host;
        _client.Credentials = new NetworkCredential(user, password);

        await _client.ConnectAsync().ConfigureAwait(false);
    }

    /// <summary>
    /// Lists update folders for each requested language. For each language flag set, it lists that
    /// language's folder and keeps subdirectories named UPD followed by a yyMMdd stamp, parsed into
    /// dates. A requested language with no such folders still appears with an empty array; an
    /// unrequested one is absent.
    /// </summary>
    public async Task<KeyValuePair<SoftCarrierLanguage, DateTime[]>[]> FetchAvailableChanges(SoftCarrierLanguage language, CancellationToken cancellationToken = default)
    {
        IDictionary<SoftCarrierLanguage, IList<DateTime>> folderDates = new Dictionary<SoftCarrierLanguage, IList<DateTime>>();

        if (language.HasFlag(SoftCarrierLanguage.German))
        {
            folderDates.Add(SoftCarrierLanguage.German, new List<DateTime>());
        }

        if (language.HasFlag(SoftCarrierLanguage.French))
        {
            folderDates.Add(SoftCarrierLanguage.French, new List<DateTime>());
        }

        // string ignores format specifiers, so {0:yyMMdd} applied to string.Empty formats to
        // nothing and the result is '/UPD'; removing the slash leaves the prefix 'UPD'.
        string prefix = string.Format("/UPD{0:yyMMdd}", string.Empty).Replace("/", string.Empty);
        
        foreach (var pair in folderDates)
        {
            string sub;
            switch (pair.Key)
            {
                case SoftCarrierLanguage.German:
                    sub = "/Artikeldaten deutsch";
                    break;
                case SoftCarrierLanguage.French:
                    sub = "/Artikeldaten franzoesisch";
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }

            var listing = await _client.GetListingAsync(sub);
            // Only directories count; files with matching names are ignored.
            var items = listing.Where(x => x.Type == FtpFileSystemObjectType.Directory);

            foreach (var item in items)
            {
                if (item.Name.StartsWith(prefix))
                {
                    // Replace removes every occurrence of 'UPD', leaving the digits; a name whose
                    // remainder is not exactly six yyMMdd digits is skipped without error.
                    if (DateTime.TryParseExact(item.Name.Replace(prefix,string.Empty), "yyMMdd", CultureInfo.CurrentCulture, DateTimeStyles.None, out var folderDate))
                    {
                        pair.Value.Add(folderDate);
                    }
                }
            }
        }

        // The dictionary round-trip turns each list into an array; pair order follows the
        // dictionary's enumeration.
        return folderDates.ToDictionary(x => x.Key, x => x.Value.ToArray()).ToArray();
    }

    public async Task<IReadOnlyCollection<ICatalogData>> FetchFullCatalogData(SoftCarrierLanguage language, CancellationToken cancellationToken = default)
    {
        // Passes a null base time, which FetchDataAsync forwards to Statics.GetDataPath to choose
        // the remote data path.
        return await FetchDataAsync(language, cancellationToken, null).ConfigureAwait(false);
    }

    public async Task<IReadOnlyCollection<ICatalogData>> FetchIncrementellCatalogData(SoftCarrierLanguage language, DateTime? timeStamp = null, CancellationToken cancellationToken = default)
    {

        // A missing timeStamp becomes DateTime.MaxValue, so the incremental path is always
        // requested with a non-null time, unlike FetchFullCatalogData.
        return await FetchDataAsync(language, cancellationToken, timeStamp ?? DateTime.MaxValue).ConfigureAwait(false);
    }

    /// <summary>
    /// Parses the price CSV described by Statics.PriceFileInfo; ProcessFileAsync returns an empty
    /// table with the configured columns when no file can be downloaded.
    /// </summary>
    public async Task<DataTable> FetchPrice(CancellationToken cancellationToken = default)
    {
        return await ProcessFileAsync(Statics.PriceFileInfo, cancellationToken).ConfigureAwait(false);

    }

    /// <summary>
    /// Parses the stock CSV described by Statics.StockFileInfo, with the same empty-table behaviour
    /// as FetchPrice.
    /// </summary>
    public async Task<DataTable> FetchStock(CancellationToken cancellationToken = default)
    {
        return await ProcessFileAsync(Statics.StockFileInfo, cancellationToken).ConfigureAwait(false);
    }

    /// <summary>
    /// Builds the catalog records. The first selected language in enum order supplies the product
    /// rows, and other selected languages supply extra data that is merged at the end. Price, stock
    /// and asset files are attached in between.
    /// </summary>
    private async Task<IReadOnlyCollection<ICatalogData>> FetchDataAsync(SoftCarrierLanguage language,CancellationToken cancellationToken,DateTime? baseTime)
    {
        IDictionary<SoftCarrierLanguage, DataTable> data = new Dictionary<SoftCarrierLanguage, DataTable>();
        DataTable productData = null;
        SoftCarrierLanguage dataLanguage = SoftCarrierLanguage.German;

        // Enum.GetValues yields values in ascending order, so with German and French both
        // selected, the one with the smaller underlying value becomes dataLanguage.
        foreach (SoftCarrierLanguage lang in Enum.GetValues(typeof(SoftCarrierLanguage)))
        {
            if (language.HasFlag(lang))
            {
                // Each language's product file comes from the path that Statics.GetDataPath builds
                // for that language and base time.
                var dat = await ProcessFileAsync(Statics.DataFileInfo, cancellationToken, Statics.GetDataPath(lang, baseTime)).ConfigureAwait(false);
                if (productData == null)
                {
                    productData = dat;
                    dataLanguage = lang;
                }
                else
                {
                    data.Add(lang, dat);
                }
            }
        }

        // With no product rows nothing else is fetched, so price, stock and asset archives are not
        // downloaded.
        if (productData == null || productData.Rows.Count == 0)
        {
            return new List<ICatalogData>();
        }
        var priceData = await FetchPrice(cancellationToken).ConfigureAwait(false);
        var stockData = await FetchStock(cancellationToken).ConfigureAwait(false);

        // Product rows are grouped by ProductNumber and left-joined with price and stock rows on
        // the same number; a product without price or stock gets null for that side. A product
        // with two price rows yields two CatalogData objects for the same group, and the final
        // Distinct reduces them by CatalogDataEqualsComparer.
        CatalogData[] resultList = (from grp in productData.AsEnumerable().GroupBy(j => j.Field<long>("ProductNumber")).Select(grp => grp)
            join fd in priceData.AsEnumerable() on grp.Key equals fd.Field<long>("ProductNumber") into lj
            from ffd in lj.DefaultIfEmpty()
            join
                st in stockData.AsEnumerable() on grp.Key equals st.Field<long>("ProductNumber") into sj
            from sst in sj.DefaultIfEmpty()
            select new CatalogData(grp.Key.ToString(), dataLanguage,grp.ToArray(),ffd,sst)).ToArray();

        //Bilder
        Task<DirectoryInfo> imagesFolder = DownloadImages(cancellationToken, Statics.GetDataPath(dataLanguage, baseTime));
        // Awaiting here keeps the three archive groups strictly one after another. When
        // DownloadSequentiel is false, images, PDFs and RTFs download at the same time on the
        // shared client.
        if (DownloadSequentiel)
        {
            await imagesFolder;
        }

        //PDF
        Task<DirectoryInfo> pdfFolder = DownloadPdfs(cancellationToken, Statics.GetDataPath(dataLanguage, baseTime));
        // All asset paths use dataLanguage, so only the primary language's archives are fetched.
        if (DownloadSequentiel)
        {
            await pdfFolder;
        }

        //RTF
        Task<DirectoryInfo> rtfFolder = DownloadRtfs(cancellationToken, Statics.GetDataPath(dataLanguage, baseTime));
        if (DownloadSequentiel)
        {
            await rtfFolder;
        }


        // Awaiting a finished task again just returns its folder. Image files are those with jpg,
        // jpeg or png extensions anywhere under the Images folder.
        var imageFiles = (await imagesFolder).EnumerateFiles("*.jpg", SearchOption.AllDirectories).Concat((await imagesFolder).EnumerateFiles("*.jpeg", SearchOption.AllDirectories)).Concat((await imagesFolder).EnumerateFiles("*.png", SearchOption.AllDirectories)).ToArray();
        // Any other file in the Images folder is treated as an asset; FileInfoEqualityComparer
        // decides which entries Except removes.
        var imageAssets = (await imagesFolder).EnumerateFiles("*", SearchOption.AllDirectories).ToArray().Except(imageFiles, new FileInfoEqualityComparer()).ToArray();
        var assets = (await pdfFolder).EnumerateFiles("*", SearchOption.AllDirectories).Concat(imageAssets).ToArray();

        // Only .rtf files are picked up; with conversion on, the list is replaced by the paths
        // from the RtfCache folder.
        var Rtfs = (await rtfFolder).EnumerateFiles("*.rtf", SearchOption.AllDirectories).ToArray();

        if (TransformRtfToHtml)
        {
            Logger.DebugFormat(CultureInfo.CurrentCulture, $"Process RtfsToHtml");
            // If no markup converter is registered, each chunk comes back as its RTF files
            // unchanged, so RtfFile may hold .rtf rather than .html files.
            Rtfs = await ProcessRtfFilesToHtmlAsync(Rtfs, cancellationToken);
        }

        //ToDictionary
        Logger.DebugFormat(CultureInfo.CurrentCulture, $"Starting Merging of Data");
        // Progress is reported once per catalog record through Statistic_MergeProgressChanged.
        ProgressStatistic statistic = new ProgressStatistic("Starting Merging of Data");
        statistic.ProgressChanged += Statistic_MergeProgressChanged;
        statistic.UsedEstimatingMethod = ProgressStatistic.EstimatingMethod.CurrentStepsPerSecond;
        int count = 0;
        int total = resultList.Length;

            // Each lookup keys files by their first five characters via ExtractGroup: images by
            // folder name and RTFs by file name. A folder '12345-A' and a file '12345x.rtf' both
            // map to '12345'. Blank keys are dropped before ToDictionary, so files without a
            // usable name or folder are never attached.
            var ImagesDict = imageFiles.GroupBy(k => ExtractGroup(k.Directory?.Name)).Select(grp => grp).Where(x => !string.IsNullOrWhiteSpace(x.Key)).ToDictionary(x => x.Key, x => x.ToArray());
            // Assets are indexed twice, by file name here and by folder name below; a file whose
            // name and folder share the same prefix is added to Assets once from each lookup.
            var AssetsDict = assets.GroupBy(k => ExtractGroup(k.Name)).Select(grp => grp).Where(x => !string.IsNullOrWhiteSpace(x.Key)).ToDictionary(x => x.Key, x => x.ToArray());
            var AssetsFilesDict = assets.GroupBy(k => ExtractGroup(k.Directory?.Name)).Select(grp => grp).Where(x => !string.IsNullOrWhiteSpace(x.Key)).ToDictionary(x => x.Key, x => x.ToArray());
            var RtfFilesDict = Rtfs.GroupBy(k => ExtractGroup(k.Name)).Select(grp => grp).Where(x => !string.IsNullOrWhiteSpace(x.Key)).ToDictionary(x => x.Key, x => x.ToArray());

            foreach (var catalogData in resultList)
            {
                // GroupNumber is matched against ordinal, case-sensitive string keys, the
                // Dictionary default.
                if (ImagesDict.TryGetValue(catalogData.GroupNumber, out var matchImgs))
                {
                    catalogData.Images.AddRange(matchImgs);
                }

                if (AssetsDict.TryGetValue(catalogData.GroupNumber, out var matchAssets))
                {
                    catalogData.Assets.AddRange(matchAssets);
                }

                if (AssetsFilesDict.TryGetValue(catalogData.GroupNumber, out var matchAssetsFiles))
                {
                    catalogData.Assets.AddRange(matchAssetsFiles);
                }

                if (RtfFilesDict.TryGetValue(catalogData.GroupNumber, out var matchRtfsFiles))
                {
                    catalogData.RtfFile.AddRange(matchRtfsFiles);
                }

                count++;
                statistic.ProgressChange(count, total);
            }

            // Unsubscribing keeps the statistic from holding a reference to this service after the
            // merge.
            statistic.ProgressChanged -= Statistic_MergeProgressChanged;

            Logger.DebugFormat(CultureInfo.CurrentCulture,"Finished Merging of Data");
            Logger.DebugFormat(CultureInfo.CurrentCulture,"Starting Merging of Additional Languages");

            //Weitere Sprachen
            foreach (var pair in data)
            {
                // Each further language's rows are grouped by ProductNumber and left-joined to the
                // existing records on the number's string form, and matching rows are fed to
                // SetData one by one. The Select returns the same CatalogData objects, so records
                // are updated in place and products missing in that language stay unchanged.
                resultList = (from t in resultList
                    join dt in pair.Value.AsEnumerable().GroupBy(y => y.Field<long>("ProductNumber")).Select(grp => grp) on t.ProductNumber equals dt.Key.ToString() into sub
                    from k in sub.DefaultIfEmpty()
                    select new { t, k }).Select(x =>
                {
                    if (x.k != null)
                    {
                        foreach (var y in x.k)
                        {
                            x.t.SetData(pair.Key, y);
                        }
                    }

                    return x.t;
                }).ToArray();
            }

            Logger.DebugFormat(CultureInfo.CurrentCulture, $"Finished Merging of Additional Languages");
        
        
        // Distinct keeps the first of each set of records that CatalogDataEqualsComparer treats as
        // equal, removing copies produced by the price and stock joins.
        return resultList.Distinct(new CatalogDataEqualsComparer()).ToList();
    }

    /// <summary>
    /// Converts RTF files to HTML in parallel chunks, caching results in TempFolder/RtfCache, and
    /// returns the resulting paths of all chunks in chunk order.
    /// </summary>
    private async Task<FileInfo[]> ProcessRtfFilesToHtmlAsync(FileInfo[] rtfs, CancellationToken cancellationToken)
    {
        DirectoryInfo newFolder = new DirectoryInfo(Path.Combine(TempFolder.FullName, "RtfCache"));
        ProgressStatistic statistic = new ProgressStatistic("Erzeuge HTML aus RTF Dateien");

        if (!newFolder.Exists)
        {
            newFolder.Create();
        }

        statistic.ProgressChanged += Statistic_ProgressChangedRtfProcessingUnzipped;
        statistic.UsedEstimatingMethod = ProgressStatistic.EstimatingMethod.CurrentStepsPerSecond;
        long total = rtfs.Length;
        // Split divides the files according to RtfParallelität; each chunk becomes one task below,
        // and all tasks share the statistic and the counter.
        var rtfChunks = rtfs.Split(RtfParallelität, true);

        IList<Task<FileInfo[]>> tasks = new List<Task<FileInfo[]>>();
        foreach (var rtfChunk in rtfChunks)
        {
            tasks.Add(ProcessChunksOfRtfFilesAsync(rtfChunk.ToArray(), newFolder, total, statistic, cancellationToken));
        }

        await Task.WhenAll(tasks);

        // Result is read only after WhenAll has completed, so it does not block.
        return tasks.SelectMany(x => x.Result).ToArray();
    }

    /// <summary>
    /// Converts one chunk. For each RTF it computes an MD5 hash and compares it with the hash
    /// stored beside the cached HTML. Only a changed hash or a missing HTML file triggers
    /// conversion. Files are handled one at a time inside the converter's processing scope.
    /// </summary>
    private async Task<FileInfo[]> ProcessChunksOfRtfFilesAsync(FileInfo[] localChunk, DirectoryInfo newFolder, long total, ProgressStatistic statistic, CancellationToken cancellationToken)
    {
        MD5Hasher hasher = new MD5Hasher();

        IList<FileInfo> newChunks = new List<FileInfo>();

        // Resolved through Catel's dependency resolver; when nothing is registered, the chunk's
        // RTF files are returned as they are.
        var markupConverter = Catel.IoC.ObjectExtensions.GetDependencyResolver(this).TryResolve<IMarkupConverterSTAService>();

        if (markupConverter == null)
        {
            return localChunk;
        }

        try
        {
            using (markupConverter.ProcessingScope())
            {
                int ic = 0;
                foreach (var rtf in localChunk)
                {
                    ic++;
                    // Progress moves in steps of ten: every tenth file adds 10 to the shared
                    // counter, so a chunk of 25 files adds 20.
                    if (ic == 10)
                    {
                        Interlocked.Add(ref _rtfToHtmlCounter, 10);

                        try
                        {
                            // Errors from progress reporting are swallowed, so they do not stop
                            // conversion.
                            statistic.ProgressChange(Interlocked.Read(ref _rtfToHtmlCounter), total);
                        }
                        catch (Exception)
                        {
                            
                        }

                        ic = 0;
                    }

                    // Names are lowercased before the extension swap, so 'A1.RTF' maps to 'a1.md5'
                    // and 'a1.html', and two RTFs differing only in case share one cache entry.
                    var hashedRtf = new FileInfo(Path.Combine(newFolder.FullName, rtf.Name.ToLower().Replace(".rtf", ".md5")));
                    var html = new FileInfo(Path.Combine(newFolder.FullName, rtf.Name.ToLower().Replace(".rtf", ".html")));

                    var hash = await hasher.GetFileHashAsync(rtf.FullName, cancellationToken);

                    var oldMd5Hash = string.Empty;
                    if (hashedRtf.Exists)
                    {
                        using var reader = hashedRtf.OpenText();
                        oldMd5Hash = await reader.ReadToEndAsync();
                    }

                    // The hash file is rewritten before converting. If conversion then yields
                    // nothing, the hash matches next time, but the missing HTML still forces
                    // another attempt.
                    if (!StringComparer.InvariantCultureIgnoreCase.Equals(hash, oldMd5Hash) || !html.Exists)
                    {
                        using var writer = new StreamWriter(hashedRtf.Open(FileMode.Create));
                        await writer.WriteAsync(hash);
                    }

                    if (!StringComparer.InvariantCultureIgnoreCase.Equals(hash, oldMd5Hash) || !html.Exists)
                    {
                        string convert = null;
                        using (var reader = rtf.OpenText())
                        {
                            var content = await reader.ReadToEndAsync();
                            convert = markupConverter.ConvertRtfToHtml(content);
                        }

                        // Empty output writes no HTML file, yet the path is still added to the
                        // result below.
                        if (!string.IsNullOrEmpty(convert))
                        {
                            using var writer = new StreamWriter(html.Open(FileMode.Create),Encoding.UTF8);
                            await writer.WriteAsync(convert);
                        }
                    }
                    newChunks.Add(html);
                }
            }
        }
        catch (Exception e)
        {
            // Any error ends the chunk: the warning is logged and the HTML paths gathered so far
            // are returned, without the rest of the chunk.
            Logger.WarnFormat(CultureInfo.CurrentCulture, "Fehler bei Der RTF Verarbeitung. Message: {0}", e, e.Flatten());
        }

        return newChunks.ToArray();
    }

    /// <summary>
    /// Returns the first five characters as the group key, e.g. '1234567_a' gives '12345' and '123'
    /// stays '123'. Null or blank input comes back as is, and the callers filter it out.
    /// </summary>
    private string ExtractGroup(string? directoryName)
    {
        if (string.IsNullOrWhiteSpace(directoryName))
        {
            return directoryName;
        }

        if (directoryName.Length <= 5)
        {
            return directoryName;
        }

        return directoryName.Substring(0, 5);
    }

    /// <summary>
    /// Prepares TempFolder/Pdfs and, unless SkipArchivDownload is set, downloads PDF.ZIP from
    /// basePath into a temp file and unpacks it there. Download and unpack failures are logged, and
    /// the folder is returned either way.
    /// </summary>
    private async Task<DirectoryInfo> DownloadPdfs(CancellationToken cancellationToken, string basePath)
    {
        DirectoryInfo directory = new DirectoryInfo(Path.Combine(TempFolder.FullName, "Pdfs"));


        if (directory.Exists && !SkipExtractedFiles)
        {
            try
            {
                directory.Delete(true);
            }
            catch (Exception e)
            {
                Logger.ErrorFormat(CultureInfo.CurrentCulture, $"Fehler beim Löschen des Temp Directories", e);
            }
            // Refresh updates the cached Exists value after the delete, so the checks below see
            // the real state.
            directory.Refresh();
        }

        // With SkipArchivDownload on, whatever is already in the folder from an earlier run is
        // used as it is. A missing folder is created empty.
        if (SkipArchivDownload)
        {
            Logger.WarnFormat(CultureInfo.CurrentCulture, $"PDFs Archiv Download wird übersprungen");
            // Create does nothing if the folder already exists, so earlier contents stay.
            directory.Create();
            return directory;
        }

        if (!directory.Exists)
        {
            directory.Create();
        }

        // The temp file from the path service is placed under TempFolder and is used only within
        // this using block.
        using (_pathService.WithTempFile(out var tempFile, TempFolder.FullName))
        {
            using (var stream = tempFile.Open(FileMode.Create, FileAccess.ReadWrite))
            {
                try
                {
                    // A missing archive is not an error; the folder is returned as it is.
                    if (await _client.FileExistsAsync($"{basePath}/PDF.ZIP"))

                    {
                        if (await DownloadFileAsync($"{basePath}/PDF.ZIP", stream, cancellationToken))
                        {
                            // The download leaves the stream at its end; rewinding lets the unzip
                            // read from the start.
                            stream.Seek(0, SeekOrigin.Begin);

                            try
                            {
                                await UnzipZipStreamToFolderAsync(stream, directory, cancellationToken);
                            }
                            catch (Exception e)
                            {
                                Logger.WarnFormat(CultureInfo.CurrentCulture, "Fehler beim Entpacken der PDFs von '{1}'. Message: {0}", e, e.Flatten(),
                                    $"{basePath}/PDF.ZIP");
                            }
                        }
                    }
                }
                catch (Exception e)
                {
                    Logger.WarnFormat(CultureInfo.CurrentCulture, "Fehler beim Download der PDFs von '{1}'. Message: {0}", e, e.Flatten(), $"{basePath}/PDF.ZIP");
                }
            }
        }

        return directory;
    }

    /// <summary>
    /// Follows the same steps as DownloadPdfs, for RTF.ZIP into TempFolder/RTFs.
    /// </summary>
    private async Task<DirectoryInfo> DownloadRtfs(CancellationToken cancellationToken, string basePath)
    {
        DirectoryInfo directory = new DirectoryInfo(Path.Combine(TempFolder.FullName, "RTFs"));
        if (directory.Exists && !SkipExtractedFiles)
        {
            try
            {
                directory.Delete(true);
            }
            catch (Exception e)
            {
                Logger.ErrorFormat(CultureInfo.CurrentCulture, $"Fehler beim Löschen des Temp Directories", e);
            }
            directory.Refresh();
        }

        if (SkipArchivDownload)
        {
            Logger.WarnFormat(CultureInfo.CurrentCulture, $"RTFs Archiv Download wird übersprungen");
            directory.Create();
            return directory;
        }

        if (!directory.Exists)
        {
            directory.Create();
        }

        using (_pathService.WithTempFile(out var tempFile, TempFolder.FullName))
        {
            using (var stream = tempFile.Open(FileMode.Create, FileAccess.ReadWrite))
            {
                try
                {
                    if (await _client.FileExistsAsync($"{basePath}/RTF.ZIP"))

                    {
                        if (await DownloadFileAsync($"{basePath}/RTF.ZIP", stream, cancellationToken))
                        {
                            stream.Seek(0, SeekOrigin.Begin);

                            try
                            {
                                await UnzipZipStreamToFolderAsync(stream, directory, cancellationToken);
                            }
                            catch (Exception e)
                            {
                                Logger.WarnFormat(CultureInfo.CurrentCulture, "Fehler beim Entpacken der Rtfs von '{1}'. Message: {0}", e, e.Flatten(),
                                    $"{basePath}/RTF.ZIP");
                            }
                        }
                    }
                }
                catch (Exception e)
                {
                    Logger.WarnFormat(CultureInfo.CurrentCulture, "Fehler beim Download der Rtfs von '{1}'. Message: {0}", e, e.Flatten(), $"{basePath}/RTF.ZIP");
                }
            }
        }

        return directory;
    }

    /// <summary>
    /// Prepares TempFolder/Images and fetches GRAPHIK1.ZIP through GRAPHIK5.ZIP from basePath, all
    /// unpacked into the same folder. With DownloadSequentiel each archive is finished before the
    /// next one starts; otherwise all five run at once and are awaited together.
    /// </summary>
    private async Task<DirectoryInfo> DownloadImages(CancellationToken cancellationToken, string basePath)
    {
        IList<Task> tasks = new List<Task>();
        DirectoryInfo directory = new DirectoryInfo(Path.Combine(TempFolder.FullName, "Images"));

        Logger.InfoFormat(CultureInfo.CurrentCulture, $"Starte Bild Download");
        if (directory.Exists && !SkipExtractedFiles)
        {
            try
            {
                directory.Delete(true);
            }
            catch (Exception e)
            {
                Logger.ErrorFormat(CultureInfo.CurrentCulture, $"Fehler beim Löschen des Temp Directories", e);
            }
            directory.Refresh();
        }

        if (SkipArchivDownload)
        {
            Logger.WarnFormat(CultureInfo.CurrentCulture, $"Bilder Archiv Download wird übersprungen");
            directory.Create();
            return directory;
        }

        if (!directory.Exists)
        {
            directory.Create();
        }

        //Download der Images
        for (int i = 1; i < 6; i++)
        {
            Logger.InfoFormat(CultureInfo.CurrentCulture, $"Starte Bild Download {i}");
            // i runs from 1 to 5 and is formatted into the name, e.g. GRAPHIK3.ZIP.
            Task current = ProcessImage(cancellationToken, $"{basePath}/" + string.Format(CultureInfo.CurrentCulture,"GRAPHIK{0}.ZIP", i), directory);
            if (DownloadSequentiel)
            {
                Logger.DebugFormat(CultureInfo.CurrentCulture, $"Warte auf Bildverarbeitung {i}");
                await current;
            }
            else
            {
                Logger.DebugFormat(CultureInfo.CurrentCulture, $"Reihe für Bildverarbeitung {i} ein");
                tasks.Add(current);
            }
        }


        // tasks stays empty in sequential mode, so WhenAll is skipped.
        if (tasks.Any())
        {
            Logger.DebugFormat(CultureInfo.CurrentCulture,$"Verarbeite Bilder");
            await Task.WhenAll(tasks);
        }

        return directory;
    }

    /// <summary>
    /// Downloads one image archive to a temp file and unpacks it into directory. A missing file, a
    /// failed download or an unzip error is logged, not thrown.
    /// </summary>
    private async Task ProcessImage(CancellationToken cancellationToken, string imagePath, DirectoryInfo directory)
    {
        //Datei downloaden

        using (_pathService.WithTempFile(out var tempFile, TempFolder.FullName))
        {
            Logger.InfoFormat(CultureInfo.CurrentCulture, $"Downloade \"{imagePath}\" nach \"{tempFile.FullName}\"");
            using (var stream = tempFile.Open(FileMode.Create, FileAccess.ReadWrite))
            {
                try
                {
                    if (await _client.FileExistsAsync(imagePath))
                    {
                        if (await DownloadFileAsync(imagePath, stream, cancellationToken))
                        {

                            stream.Seek(0, SeekOrigin.Begin);
                            Logger.InfoFormat(CultureInfo.CurrentCulture, $"Starte \"{imagePath}\" Entpacken nach \"{directory.FullName}\"");
                            try
                            {
                                await UnzipZipStreamToFolderAsync(stream, directory, cancellationToken);
                            }
                            catch (Exception e)
                            {
                                Logger.WarnFormat(CultureInfo.CurrentCulture, "Fehler beim Entpacken der Bilder von '{1}'. Message: {0}", e, e.Flatten(), imagePath);
                            }
                        }
                    }
                }
                catch (Exception e)
                {
                    Logger.WarnFormat(CultureInfo.CurrentCulture, "Fehler beim Download der Bilder von '{1}'. Message: {0}", e, e.Flatten(), imagePath);
                }
            }
        }
    }

    /// <summary>
    /// Builds an empty table with one column per entry of fileInfo.Structure, in its order.
    /// Nullable&lt;T&gt; types are unwrapped to T because DataColumn does not accept Nullable
    /// types, and such columns allow DBNull. The optional list receives the same columns in the
    /// same order, which ProcessFileAsync indexes by field position.
    /// </summary>
    private static DataTable CreateDataTable(IFileConfiguration fileInfo, IList<DataColumn> columns = null)
    {
        DataTable table = new DataTable();
        foreach (var row in fileInfo.Structure)
        {
            var columnType = row.Value;
            if (columnType.IsNullableType() && Nullable.GetUnderlyingType(columnType) != null)
            {
                columnType = Nullable.GetUnderlyingType(columnType);
            }

            DataColumn column = new DataColumn(row.Key, columnType);
            // Checks the original type, so a column stays nullable after its type was unwrapped.
            if (row.Value.IsNullableType())
            {
                column.AllowDBNull = true;
            }

            table.Columns.Add(column);
            columns?.Add(column);
        }

        return table;
    }

    /// <summary>
    /// Copies one entry of the zip held in downloadStream to processingStream. Entries are skipped
    /// until one is named entryFilename; with a null name, the first entry is taken. Returns false
    /// when no entry matches, and logs an error but still returns true when more entries follow the
    /// copied one.
    /// </summary>
    private async Task<bool> GetZippedContentStreamAsync(MemoryStream downloadStream, MemoryStream processingStream, string entryFilename, CancellationToken cancellationToken)
    {
        Stopwatch sw = Stopwatch.StartNew();
        Logger.DebugFormat(CultureInfo.CurrentCulture, "Beginne das Entpacken von {0}", entryFilename);
        using ZipInputStream zipStream = new ZipInputStream(downloadStream);

            ZipEntry? entry;
            do
            {
                // GetNextEntry returns null after the last entry, which ends the search without a
                // match.
                entry = zipStream.GetNextEntry();
            } while (entry != null && entryFilename != null && entry.Name != entryFilename);

            var firstEntry = entry;

            if (entry == null)
            {
                return false;
            }

            // Copying from the zip stream reads only the current entry's data.
            await zipStream.CopyToAsync(processingStream, 2048, cancellationToken);

            entry = zipStream.GetNextEntry();
            if (entry != null)
            {
                Logger.ErrorFormat(CultureInfo.CurrentCulture, "Die Zip File enthält mehrere Dateien. Dürfte aber nur eine enthalten. Verarbeitung wird dennoch mit der ersten fortgeführt. '{0}'", firstEntry.Name);
            }
            sw.Stop();
            Logger.DebugFormat(CultureInfo.CurrentCulture, "Entpacken von '{0}' in '{1}' abgeschlossen", entryFilename, sw.Elapsed);

            return true;
    }

    /// <summary>
    /// Unpacks every entry of downloadStream into folder, creating directories and writing files.
    /// Entries whose resolved path falls outside folder are skipped with a warning. Existing files
    /// are kept when SkipExtractedFiles is set. Errors end extraction without being rethrown, and
    /// the entries written so far remain.
    /// </summary>
    private async Task UnzipZipStreamToFolderAsync(Stream downloadStream, DirectoryInfo folder, CancellationToken cancellationToken)
    {
        Stopwatch sw = Stopwatch.StartNew();

        Logger.DebugFormat(CultureInfo.CurrentCulture, "Beginne das Entpacken nach '{0}'", folder.FullName);

        downloadStream.Seek(0, SeekOrigin.Begin);
        ProgressStatistic statistic = new ProgressStatistic(folder.FullName);
        statistic.ProgressChanged += Statistic_ProgressChangedUnzipped;
        statistic.UsedEstimatingMethod = ProgressStatistic.EstimatingMethod.CurrentStepsPerSecond;
        try
        {
            using (ZipInputStream zipStream = new ZipInputStream(downloadStream))
            {
                int count = 0;
                int total = zipStream.Available;
                ZipEntry entry;
                do
                {
                    entry = zipStream.GetNextEntry();
                    // count also rises for the final null entry, so it ends one above the number
                    // of entries.
                    count++;
                    statistic.ProgressChange(count, total);
                    if (entry != null)
                    {
                        // GetFullPath collapses segments such as '..', so an entry 'a/../../x'
                        // resolves above folder and IsInsideFolder rejects it.
                        var targetPath = Path.GetFullPath(Path.Combine(folder.FullName, entry.Name));
                        if (!IsInsideFolder(folder, targetPath))
                        {
                            Logger.WarnFormat(CultureInfo.CurrentCulture, "Eintrag '{0}' liegt außerhalb von '{1}' und wird übersprungen", entry.Name, folder.FullName);
                        }
                        else if (entry.IsDirectory)
                        {
                            DirectoryInfo infos = new DirectoryInfo(targetPath);
                            if (!infos.Exists)
                            {
                                infos.Create();
                            }
                        }
                        else if (entry.IsFile)
                        {
                            var file = new FileInfo(targetPath);
                            //Datei eintragen
                            if (!SkipExtractedFiles || !file.Exists)
                            {
                                // Lese Datei aus und speicher sie an den entsprechenden Ort

                                using FileStream fileWriterStream = file.Open(FileMode.Create, FileAccess.ReadWrite, FileShare.Read);
                                // Copies only this entry's bytes; FileMode.Create truncates any
                                // existing file first.
                                await zipStream.CopyToAsync(fileWriterStream, 2048, cancellationToken);
                            }
                        }
                    }
                } while (zipStream.CanRead);
            }
        }
        catch (Exception)
        {
        }
        finally
        {
            statistic.ProgressChanged -= Statistic_ProgressChanged;
        }

        sw.Stop();
        Logger.DebugFormat(CultureInfo.CurrentCulture, "Entpacken nach '{0}' in '{1}' abgeschlossen", folder.FullName, sw.Elapsed);
    }

    /// <summary>
    /// Appends one trailing separator to the base before the prefix test, so '/tmp/Pdfs' does not
    /// accept '/tmp/PdfsOld/a.pdf'. The comparison ignores case.
    /// </summary>
    private static bool IsInsideFolder(DirectoryInfo folder, string fullPath)
    {
        var basePath = Path.GetFullPath(folder.FullName).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
        return fullPath.StartsWith(basePath, StringComparison.OrdinalIgnoreCase);
    }

    /// <summary>
    /// Reads one CSV into a table shaped by fileInfo.Structure. It tries the plain file first, then
    /// the zipped one, then lists the folder and matches either name regardless of case. When
    /// changedFolder is given, it replaces the whole remote path in both existence checks and
    /// serves as the folder in the listing. A failed or missing download returns the table with
    /// columns but no rows.
    /// </summary>
    private async Task<DataTable> ProcessFileAsync(IFileConfiguration fileInfo, CancellationToken cancellationToken, string? changedFolder = null)
    {
        var result = false;
        IList<DataColumn> columns = new List<DataColumn>();
        var dt = CreateDataTable(fileInfo, columns);

        //Datei eintragen
        using (MemoryStream processingStream = new MemoryStream())
        {
            using (MemoryStream downloadStream = new MemoryStream())
            {
                bool isZip = false;
                if (await _client.FileExistsAsync(changedFolder ?? (fileInfo.Folder + "/" + fileInfo.UnzippedFile)))
                {
                    result = await DownloadFileAsync(changedFolder ?? (fileInfo.Folder + "/" + fileInfo.UnzippedFile), downloadStream, cancellationToken);
                }
                else if (await _client.FileExistsAsync(changedFolder ?? (fileInfo.Folder + "/" + fileInfo.ZippedFile)))
                {
                    isZip = true;
                    result = await DownloadFileAsync(changedFolder ?? (fileInfo.Folder + "/" + fileInfo.ZippedFile), downloadStream, cancellationToken);
                }
                else
                {
                    // SingleOrDefault throws if two listing entries match the same name when case
                    // is ignored.
                    var items = await _client.GetListingAsync(changedFolder ?? fileInfo.Folder, FtpListOption.AllFiles);
                    var unzippedItem = items.SingleOrDefault(x => string.Equals(x.Name, fileInfo.UnzippedFile, StringComparison.InvariantCultureIgnoreCase));

                    if (unzippedItem == null)
                    {
                        unzippedItem = items.SingleOrDefault(x => string.Equals(x.Name, fileInfo.ZippedFile, StringComparison.InvariantCultureIgnoreCase));

                        if (unzippedItem != null)
                        {
                            isZip = true;
                        }
                    }

                    if (unzippedItem != null)
                    {
                        result = await DownloadFileAsync(unzippedItem.FullName, downloadStream, cancellationToken);
                    }
                }


                if (!result)
                {
                    return dt;
                }

                // Rewinds after the download so the copy or unzip reads from the start.
                downloadStream.Seek(0, SeekOrigin.Begin);

                if (isZip)
                {
                    // ZippedEntryFileName selects the entry; a zip without it returns the empty
                    // table.
                    if (!await GetZippedContentStreamAsync(downloadStream, processingStream, fileInfo.ZippedEntryFileName, cancellationToken).ConfigureAwait(false))
                    {
                        return dt;
                    }
                }
                else
                {
                    await downloadStream.CopyToAsync(processingStream, 2048, cancellationToken);
                }
            }

            processingStream.Seek(0, SeekOrigin.Begin);

            // The encoding comes from the CSV configuration, falling back to Encoding.Default; a
            // default CsvHelper configuration is used when none is set.
            using (CsvReader? csv = new CsvReader(new StreamReader(processingStream,fileInfo.CsvConfiguration?.Encoding ?? Encoding.Default), fileInfo.CsvConfiguration ?? new CsvHelper.Configuration.Configuration()))
            {
                var headerProcessed = false;

                // An empty file yields an empty table.
                if (!csv.Read())
                {
                    return dt;
                }

                do
                {
                    // In a do-while, continue jumps to the csv.Read() condition, so with
                    // HasHeaderRecord the first record is skipped and parsing resumes at the next
                    // one.
                    if (fileInfo.CsvConfiguration?.HasHeaderRecord ?? false)
                    {
                        if (!headerProcessed)
                        {
                            headerProcessed = true;
                            continue;
                        }
                    }

                    var row = dt.NewRow();
                    int counter = 0;
                    // Fields are mapped by position: the n-th Structure entry reads the n-th CSV
                    // field and fills columns[n], so Structure order must match the file's column
                    // order.
                    foreach (var column in fileInfo.Structure)
                    {
                        object data;
                        // The configured date column is read as text and converted by AnalyseDate
                        // into a DateTime or null.
                        if (fileInfo.TransformDateColumn == column.Key)
                        {
                            data = csv.GetField(typeof(string), counter);
                            data = AnalyseDate(data?.ToString());
                        }
                        else if (column.Value == typeof(string))
                        {
                            // String fields are trimmed; a null field stays null.
                            data = csv.GetField(column.Value, counter)?.ToString().Trim();
                        }
                        else
                        {
                            data = csv.GetField(column.Value, counter);
                        }

                        // Null goes into nullable columns as DBNull; null in a non-nullable column
                        // is passed to SetField as it is.
                        if (columns[counter].AllowDBNull && data == null)
                        {
                            data = DBNull.Value;
                        }

                        row.SetField(columns[counter], data);
                        counter++;
                    }

                    dt.Rows.Add(row);
                } while (csv.Read());
            }
        }

        return dt;
    }

    /// <summary>
    /// Streams a remote file into downloadStream through ThrottledStream and reports progress to
    /// Statistic_ProgressChanged. If opening or copying fails, it logs the error and returns false,
    /// and the target stream may hold partial data.
    /// </summary>
    private async Task<bool> DownloadFileAsync(string remoteFolder, Stream downloadStream, CancellationToken cancellationToken)
    {
        Stopwatch sw = Stopwatch.StartNew(); 
            Logger.InfoFormat(CultureInfo.CurrentCulture, "Download der Datei von '{0}'", remoteFolder);

            ProgressStatistic statistic = new ProgressStatistic(remoteFolder);
            statistic.ProgressChanged += Statistic_ProgressChanged;
            statistic.UsedEstimatingMethod = ProgressStatistic.EstimatingMethod.CurrentStepsPerSecond;

            // CopyFromArguments receives ProgressChange as its callback, so the copy drives the
            // statistic.
            CopyFromArguments argument = new CopyFromArguments(statistic.ProgressChange);

            bool success;
            try
            {
                using (var stream = new ThrottledStream(await _client.OpenReadAsync(remoteFolder, FtpDataType.Binary)))
                {
                    await downloadStream.CopyFrom(stream, argument);
                    
                }

                success = true;
            }
            catch (Exception e)
            {
                Logger.ErrorFormat(CultureInfo.CurrentCulture, "Fehler beim Download der Datei '{0}'. Message: {1}", e, remoteFolder, e.Flatten());
                success = false;
            }
            finally
            {
                // The handler is removed in every case, so the statistic holds no reference to
                // this service afterwards.
                statistic.ProgressChanged -= Statistic_ProgressChanged;
            }

            sw.Stop();

            Logger.InfoFormat(CultureInfo.CurrentCulture, "Download der Datei von '{0}' abgeschlossen in {1}", remoteFolder, sw.Elapsed);

            return success;
    }

    /// <summary>
    /// Turns calendar-week text into the Friday of that ISO week. 'KW 7' or 'kw7' means week 7 of
    /// this year, or of next year if the current ISO week is already past 7. Text of the form
    /// 'week/year' uses the given year. Anything else, or a week outside 0 to 52, gives null.
    /// </summary>
    private DateTime? AnalyseDate(string value)
    {
        // "kW", muss erkannt werden 

        if (string.IsNullOrWhiteSpace(value))
        {
            return null;
        }

        if (value.ToLower().StartsWith("kw"))
        {
            // Every K and W is removed, not just the prefix; 'KW 12' becomes '12' after Trim.
            value = value.Replace("K", "").Replace("k", "")
                .Replace("W", "").Replace("w", "").Trim();

            int week;
            if (int.TryParse(value, out week))
            {
                if (week >= 00 && week <= 52)
                {
                    int cweek = DateTime.Today.GetIso8601WeekOfYear();
                    int year = DateTime.Today.Year;
                    // If the current ISO week is 20, week 5 rolls over to next year, while week 20
                    // and later stay in this year.
                    if (week < cweek)
                    {
                        year++;
                    }

                    return LastDateOfWeekISO8601(year, week);
                }
            }
        }
        else
        {
            // Handles "week/year". The year is used as written.
            if (value.Contains("/"))
            {
                var values = value.Split('/');
                int week;
                int year;
                // Only the first two parts are read; '12/' fails the year parse and returns null.
                if (int.TryParse(values[0], out week))
                {
                    if (week >= 00 && week <= 52)
                    {
                        if (int.TryParse(values[1], out year))
                        {
                            return LastDateOfWeekISO8601(year, week);
                        }
                    }
                }
            }
        }

        return null;
    }

    /// <summary>
    /// Returns the Monday of the given ISO week, three days before the Thursday that the week steps
    /// reach.
    /// </summary>
    private static DateTime FirstDateOfWeekISO8601(int year, int weekOfYear)
    {
        DateTime jan1 = new DateTime(year, 1, 1);
        int daysOffset = DayOfWeek.Thursday - jan1.DayOfWeek;

        // Use first Thursday in January to get first week of the year as
        // it will never be in Week 52/53
        DateTime firstThursday = jan1.AddDays(daysOffset);
        var cal = CultureInfo.CurrentCulture.Calendar;
        int firstWeek = cal.GetWeekOfYear(firstThursday, CalendarWeekRule.FirstFourDayWeek, DayOfWeek.Monday);

        var weekNum = weekOfYear;
        // As we're adding days to a date in Week 1,
        // we need to subtract 1 in order to get the right date for week #1
        if (firstWeek <= 1)
        {
            weekNum -= 1;
        }

        // Using the first Thursday as starting week ensures that we are starting in the right year
        // then we add number of weeks multiplied with days
        var result = firstThursday.AddDays(weekNum * 7);

        // Subtract 3 days from Thursday to get Monday, which is the first weekday in ISO8601
        return result.AddDays(-3);
    }

    /// <summary>
    /// Returns the Friday of the given ISO week. It shifts January 1st by the DayOfWeek difference
    /// to a Thursday, steps whole weeks from there and adds one day. When firstWeek is 1, week 1
    /// gives weekNum 0, so the result is that Thursday plus one day. Week 0, which AnalyseDate
    /// accepts, gives the Friday one week earlier.
    /// </summary>
    private static DateTime LastDateOfWeekISO8601(int year, int weekOfYear)
    {
        DateTime jan1 = new DateTime(year, 1, 1);
        int daysOffset = DayOfWeek.Thursday - jan1.DayOfWeek;

        // Use first Thursday in January to get first week of the year as
        // it will never be in Week 52/53
        DateTime firstThursday = jan1.AddDays(daysOffset);
        var cal = CultureInfo.CurrentCulture.Calendar;
        int firstWeek = cal.GetWeekOfYear(firstThursday, CalendarWeekRule.FirstFourDayWeek, DayOfWeek.Monday);

        var weekNum = weekOfYear;
        // As we're adding days to a date in Week 1,
        // we need to subtract 1 in order to get the right date for week #1
        if (firstWeek <= 1)
        {
            weekNum -= 1;
        }

        // Using the first Thursday as starting week ensures that we are starting in the right year
        // then we add number of weeks multiplied with days
        var result = firstThursday.AddDays(weekNum * 7);

        // Add 1 day to Thursday to get Friday
        return result.AddDays(1);
    }

    /// <summary>
    /// Closes the FTP connection before disposing the client, then runs the base cleanup.
    /// </summary>
    protected override void DisposeManaged()
    {
        _client.Disconnect();
        _client.Dispose();

        base.DisposeManaged();
    }
}

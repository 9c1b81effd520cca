/*
 * Opens semicolon-separated UTF-8 CSV writers for cache copies of a supplier's data, one for the
 * downloaded original rows and one for the interpreted rows. Both methods build the path from the
 * cache folder, the cleaned supplier name, today's date and a file name made of time and Id, then
 * create the folder if it is missing. When the cache folder is blank or any step fails, they
 * return null instead of throwing. The returned writer owns the open file stream, so the caller
 * has to dispose it.
 */
using System;
using System.Globalization;
using System.IO;
using System.Text;
using Catel;
using Catel.IoC;
using Catel.Services;
using CsvHelper;
using CsvHelper.Configuration;
using Torlenex.Projects.SupplyConnect.Data;
using BasePlugin = Torlenex.Utils.PluginSystem.BasePlugin;
#pragma warning disable CS8632

#pragma warning disable VISIT0002072
#pragma warning disable S2325

namespace Torlenex.Projects.SupplyConnect.V3ScStockImporter.Services
{
    using Common.Logging;

    internal class TempCacheLogWriter : ServiceBase, ITempCacheLogWriter
    {
        /// <summary>
        /// The logger is looked up again on every access.
        /// </summary>
        private static ILog Logger => LogManager.GetLogger(typeof(TempCacheLogWriter));

        /// <summary>
        /// ShouldQuote returns true for every field, so each value is written in quotes regardless
        /// of its content.
        /// </summary>
        private readonly CsvHelper.Configuration.Configuration _condig = new CsvHelper.Configuration.Configuration { Encoding = Encoding.UTF8, Delimiter = ";", ShouldQuote = (field, context) => true };

        public CsvWriter? CreateInterpretedWriter(string cacheFile, SupplierModel supplier)
        {
            CsvWriter? writer = null;

            if (!string.IsNullOrWhiteSpace(cacheFile))
            {
                string fileName = null!;
                try
                {
                    // Example: cache folder C:\cache, supplier "A/B Co", run at 14:05:09 gives
                    // C:\cache\AB_Co\<yyyy_MM_dd>\SupplierInterpretedFetched_14_05_09_<Id with
                    // underscores>.csv. Two calls for the same supplier in the same second produce
                    // the same name, and FileMode.Create truncates the earlier file.
                    fileName = Path.Combine(
                        cacheFile,
                        supplier.Name.Replace(" ", "_").Replace("/", string.Empty).Replace("\\", string.Empty),
                        string.Format("{0:yyyy_MM_dd}", DateTime.Now),
                        $"SupplierInterpretedFetched_{DateTime.Now:HH_mm_ss}_{supplier.Id.ToString().Replace("-", "_")}.csv");

                    var file = new FileInfo(fileName);

                    if (file.Directory != null)
                    {
                        if (!file.Directory.Exists)
                            file.Directory.Create();
                    }

                    file.Refresh();

                    // If the folder still does not exist, no writer is made and null is returned,
                    // though the path is still logged below.
                    if (file.Directory?.Exists ?? false)
                        writer = new CsvWriter(new StreamWriter(file.Open(FileMode.Create), _condig.Encoding), _condig);

                    Logger.InfoFormat(CultureInfo.CurrentCulture, "Write Interpreted Cache File to: '{0}'", file.FullName);
                }
                catch (Exception ex)
                {
                    // Any failure, such as a null supplier name, invalid path characters or a
                    // locked file, is logged and swallowed; fileName is still null if the failure
                    // happened while the path was being built.
                    Logger.ErrorFormat(CultureInfo.CurrentCulture, "Fehler beim Speichern der Datei. File: '{0}', Message: {1}", ex, fileName, ex.Flatten());
                }
            }


            return writer;
        }

        public CsvWriter? CreateOriginalWriter(string cacheFile, SupplierModel supplier, int? maxRows)
        {
            CsvWriter? writer = null;

            // Any maxRows value, zero included, skips the download copy, so only calls with
            // maxRows null write one.
            if (!string.IsNullOrWhiteSpace(cacheFile) && !maxRows.HasValue)
            {
                string? fileName = null;
                try
                {
                    // The layout matches the interpreted file but uses the SupplierDownload
                    // prefix, so both copies from one run land in the same dated folder without
                    // clashing.
                    fileName = Path.Combine(cacheFile!,
                        supplier.Name.Replace(" ", "_")
                            .Replace("/", string.Empty)
                            .Replace("\\", string.Empty),
                        string.Format("{0:yyyy_MM_dd}", DateTime.Now),
                        $"SupplierDownload_{DateTime.Now:HH_mm_ss}_{supplier.Id.ToString().Replace("-", "_")}.csv");

                    var file = new FileInfo(fileName);

                    if (file.Directory != null)
                    {
                        if (!file.Directory.Exists)
                            file.Directory.Create();
                    }

                    file.Refresh();

                    if (file.Directory?.Exists ?? false)
                        writer = new CsvWriter(
                            new StreamWriter(file.Open(FileMode.Create), _condig.Encoding),
                            _condig);

                    Logger.InfoFormat(CultureInfo.CurrentCulture, "Write Download Cache File to: '{0}'", file.FullName);
                }
                catch (Exception ex)
                {
                    Logger.ErrorFormat(CultureInfo.CurrentCulture, "Fehler beim Speichern der Datei. File: '{0}', Message: {1}", ex, fileName, ex.Flatten());
                }
            }

            return writer;
        }

      
    }
}

/*
 * Describes where and how the supplier's catalogue files are read: three fixed file configurations
 * (prices, stock, German product data) each combine a remote folder, the plain and zipped file
 * names, an optional date column and an ordered name-to-type column map. Every configuration gets
 * its own CSV settings: German culture, semicolon delimiter, a header row and code page 1252.
 * GetDataPath builds the product-data folder per language, switching to a dated update subfolder
 * for incremental fetches.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using CsvHelper.Configuration;
using Torlenex.Projects.ScSoftCarrierSource.Services;

namespace Torlenex.Projects.ScSoftCarrierSource
{
    /// <summary>
    /// Remote host and file layouts of the supplier's catalogue. The column names and types are the ones
    /// the sessions read (SoftCarrierSalesProductSession, SessionHelper); fields are read by position in
    /// the order listed here.
    /// </summary>
    internal static class Statics
    {
        /// <summary>
        /// FTP host of the supplier, taken from the application setting <c>FtpHost</c>.
        /// </summary>
        public static string FtpHost => Properties.Settings.Default.FtpHost;

        /// <summary>
        /// Product number followed by six price/stock pairs, all nullable decimals, so the pair
        /// order here is the column order in the file.
        /// </summary>
        public static IFileConfiguration PriceFileInfo { get; } = new FileConfiguration(
            "/Preise", "PREISE.TXT", "PREISE.ZIP", null, Columns(
                ("ProductNumber", typeof(long)),
                ("Price1", typeof(decimal?)), ("Stock1", typeof(decimal?)),
                ("Price2", typeof(decimal?)), ("Stock2", typeof(decimal?)),
                ("Price3", typeof(decimal?)), ("Stock3", typeof(decimal?)),
                ("Price4", typeof(decimal?)), ("Stock4", typeof(decimal?)),
                ("Price5", typeof(decimal?)), ("Stock5", typeof(decimal?)),
                ("Price6", typeof(decimal?)), ("Stock6", typeof(decimal?))));

        /// <summary>
        /// NextDate is named as the transform column and is also the only column typed as a
        /// nullable DateTime in this layout.
        /// </summary>
        public static IFileConfiguration StockFileInfo { get; } = new FileConfiguration(
            "/Bestand", "BESTAND.TXT", "BESTAND.ZIP", "NextDate", Columns(
                ("ProductNumber", typeof(long)),
                ("Stock", typeof(decimal?)),
                ("NextDate", typeof(DateTime?))));

        /// <summary>
        /// Fixed to the German folder, the same string GetDataPath returns for German with a null
        /// base time.
        /// </summary>
        public static IFileConfiguration DataFileInfo { get; } = new FileConfiguration(
            "/Artikeldaten deutsch", "ARTIKEL.TXT", "ARTIKEL.ZIP", null, DataColumns());

        /// <summary>
        /// Remote folder of the product data for a language: the language folder for a full fetch
        /// (<paramref name="baseTime"/> null), its "UPDyyMMdd" update folder otherwise. DateTime.MaxValue
        /// (incremental without a timestamp) takes today's update folder.
        /// </summary>
        public static string GetDataPath(SoftCarrierLanguage language, DateTime? baseTime)
        {
            string folder;
            switch (language)
            {
                case SoftCarrierLanguage.German:
                    folder = "/Artikeldaten deutsch";
                    break;
                case SoftCarrierLanguage.French:
                    folder = "/Artikeldaten franzoesisch";
                    break;
                default:
                    // Any other enum value throws, so a new language needs its own case here
                    // before it can be fetched.
                    throw new ArgumentOutOfRangeException(nameof(language));
            }

            if (baseTime == null)
            {
                return folder;
            }

            // Today comes from the local clock, so the update folder follows the machine's date.
            var date = baseTime.Value == DateTime.MaxValue ? DateTime.Today : baseTime.Value;
            // Invariant culture keeps the six digits (two-digit year, month, day) independent of
            // the thread culture, giving for French a path of the form "/Artikeldaten
            // franzoesisch/UPD" plus six digits.
            return string.Format(CultureInfo.InvariantCulture, "{0}/UPD{1:yyMMdd}", folder, date);
        }

        private static IDictionary<string, Type> DataColumns()
        {
            var columns = new List<(string, Type)>
            {
                ("ProductNumber", typeof(long)),
                ("State", typeof(char?)),
                ("ProductDescription", typeof(string)),
                ("MwStCode", typeof(byte?)),
                ("VERPEH", typeof(int?)),
                ("VPE", typeof(int?)),
                ("Manufactor", typeof(string)),
                ("MPN", typeof(string)),
                ("GTIN", typeof(string)),
                ("DIM1GEW", typeof(decimal?)),
                ("WeightKg", typeof(decimal?)),
                ("Taric", typeof(string)),
                ("Herkunfsland", typeof(string)),
                ("DIM1BREITE", typeof(decimal?)),
                ("DIM1HOEHE", typeof(decimal?)),
                ("DIM1TIEFE", typeof(decimal?)),
                ("KAPBEZ", typeof(string)),
                ("KATBEZ", typeof(string)),
                ("HGRBEZ", typeof(string)),
                ("UGRBEZ", typeof(string)),
                ("DBLNR", typeof(string)),
                ("DBLBEZ", typeof(string)),
            };

            // Adds twenty columns interleaved as TAB1BEZ, TAB1INH, TAB2BEZ and so on up to
            // TAB10INH, bringing the layout to 22 + 20 = 42 columns; the interleaving matters
            // because fields are read by position.
            for (var i = 1; i <= 10; i++)
            {
                columns.Add(("TAB" + i + "BEZ", typeof(string)));
                columns.Add(("TAB" + i + "INH", typeof(string)));
            }

            return Columns(columns.ToArray());
        }

        // Dictionary keeps the insertion order while nothing is removed, which the positional reading needs.
        private static IDictionary<string, Type> Columns(params (string Name, Type Type)[] columns)
        {
            var result = new Dictionary<string, Type>();
            foreach (var column in columns)
            {
                // Add throws on a repeated column name, so a duplicate in any layout fails when
                // the static properties are first initialised.
                result.Add(column.Name, column.Type);
            }

            return result;
        }

        private sealed class FileConfiguration : IFileConfiguration
        {
            public FileConfiguration(string folder, string unzippedFile, string zippedFile, string transformDateColumn, IDictionary<string, Type> structure)
            {
                Folder = folder;
                UnzippedFile = unzippedFile;
                ZippedFile = zippedFile;
                // The zip entry is always expected to carry the same name as the unzipped file.
                ZippedEntryFileName = unzippedFile;
                TransformDateColumn = transformDateColumn;
                Structure = structure;
                // German culture means numbers and dates are parsed with a decimal comma and
                // German formats.
                CsvConfiguration = new CsvHelper.Configuration.Configuration(CultureInfo.GetCultureInfo("de-DE"))
                {
                    Delimiter = ";",
                    HasHeaderRecord = true,
                    Encoding = Encoding.GetEncoding(1252),
                };
            }

            public CsvHelper.Configuration.Configuration CsvConfiguration { get; }
            public IDictionary<string, Type> Structure { get; }
            public string TransformDateColumn { get; }
            public string UnzippedFile { get; }
            public string ZippedEntryFileName { get; }
            public string ZippedFile { get; }
            public string Folder { get; }
        }
    }
}

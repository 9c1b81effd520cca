/*
 * Key/value records for a metadata file, created only through the static members because the
 * constructor and setters are private. GetInformation yields them in a fixed order: interface
 * version, decimal delimiter, extraction date and time, optional MD5 hashes and validation counts,
 * then host system name and version. The readonly fields are built once when the type initializes
 * and shared by every call, while the date and time properties and the factory methods build a new
 * record on each call.
 */
namespace Torlenex.Projects.NetStock.Core.Models.CsvFiles
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;

    using Torlenex.Core;
    using Torlenex.Utils;

    public class MetaDataRequest : INetStockEntity
    {
        #region Constructors

        private MetaDataRequest()
        {
            
        }

        #endregion

        #region Public Properties

        public string Key { get; private set; }

        public string Value { get; private set; }

        public static readonly MetaDataRequest InterfaceVersion = new MetaDataRequest
        {
            Key = "INTERFACE_VERSION",
            Value = "2.0.8"
        };

        /// <summary>
        /// Read from the invariant culture, so the value is a dot whatever the machine's regional
        /// settings are.
        /// </summary>
        public static readonly MetaDataRequest DecimalDelimiter = new MetaDataRequest
        {
            Key = "DECIMAL_DELIMITER",
            Value = CultureInfo.InvariantCulture.NumberFormat.NumberDecimalSeparator
        };

        /// <summary>
        /// Computed on each access, so every export writes the current date, e.g. "2024/03/07".
        /// </summary>
        public static MetaDataRequest ExtractionDate => new MetaDataRequest
        {
            Key = "EXTRACTION_DATE", 
            Value = string.Format(CultureInfo.InvariantCulture, "{0:yyyy/MM/dd}", DateTime.Today)
        };

        /// <summary>
        /// Also computed on each access, and formatted with the current culture rather than
        /// the invariant one used for the date.
        /// </summary>
        public static MetaDataRequest ExtractionTime => new MetaDataRequest
        {
            Key = "EXTRACTION_TIME", 
            Value = DateTime.Now.ToString(@"HH:mm:ss")
        };

        /// <summary>
        /// Read once, from the assembly that contains CoreModule, when the type initializes.
        /// </summary>
        public static readonly MetaDataRequest HostSystemName = new MetaDataRequest()
        {
            Key = "HOST_SYSTEM_NAME", 
            Value = AssemblyHelper.AssemblyProduct(typeof(CoreModule).Assembly)
        };

        /// <summary>
        /// Joins the informational version of the CoreModule assembly and then that of this
        /// assembly with a double hash between them, in the form "first##second".
        /// </summary>
        public static readonly MetaDataRequest HostSystemVersion = new MetaDataRequest()
        {
            Key = "HOST_SYSTEM_VERSION",
            // ReSharper disable once PossibleNullReferenceException
            Value = $"{typeof(CoreModule).Assembly.AssemblyInformationalVersion(false)}##{typeof(MetaDataRequest).Assembly.AssemblyInformationalVersion(false)}"
        };

        #endregion

        #region Functions

        /// <summary>
        /// Lazy iterator: nothing is built until enumeration, and each enumeration creates fresh
        /// date and time records. Null or empty hashes and null counts are skipped, so calling it
        /// with no arguments yields six records and passing all four yields ten; a count of 0 is
        /// not null and still yields its record with value "0".
        /// </summary>
        public static IEnumerable<MetaDataRequest> GetInformation(string hashStock = null, string hashSales = null, int? stock = null, int? sales = null)
        {
            //Interface version                 2.0.8
            yield return InterfaceVersion;
            //Decimal delimiter                 (change to dot)
            yield return DecimalDelimiter;
            //Extraction date                   yyyy/mm/dd
            yield return ExtractionDate;
            //Extraction time                   hh:mm:ss
            yield return ExtractionTime;

            if (!string.IsNullOrEmpty(hashStock)) yield return Md5Stock(hashStock);
            if (!string.IsNullOrEmpty(hashSales)) yield return Md5Sales(hashSales);

            if (stock != null) yield return ValidationStock(stock.Value);
            if (sales != null) yield return ValidationSales(sales.Value);

            yield return HostSystemName;
            yield return HostSystemVersion;
        }

        public static MetaDataRequest Md5Stock(string hash)
        {
            return new MetaDataRequest
            {
                Key = "MD5_STOCK",
                Value = hash
            };
        }
        public static MetaDataRequest Md5Sales(string hash)
        {
            return new MetaDataRequest
            {
                Key = "MD5_SALES",
                Value = hash
            };
        }
        /// <summary>
        /// Uses int.ToString() with the current culture, unlike the invariant formatting of the
        /// date, so a negative count takes that culture's negative sign.
        /// </summary>
        public static MetaDataRequest ValidationStock(int stocks)
        {
            return new MetaDataRequest()
            {
                Key = "VALIDATION_STOCK",
                Value = stocks.ToString()
            };
        }
        public static MetaDataRequest ValidationSales(int sales)
        {
            return new MetaDataRequest()
            {
                Key = "VALIDATION_SALES",
                Value = sales.ToString()
            };
        }
        #endregion
    }
}

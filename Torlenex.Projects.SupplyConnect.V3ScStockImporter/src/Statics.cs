/*
 * Shared string keys under which supplier settings are read and written, plus the default FTP port
 * and the plugin's fixed identity GUID. The string value, not the constant name, is what serves as
 * the key in the supplier properties. Changing a value would therefore stop settings saved under
 * the old key from being found, while renaming a constant is harmless.
 */
using System;

namespace Torlenex.Projects.SupplyConnect.V3ScStockImporter
{
    internal static class Statics
    {
        public const string FtpPortProperty = "FtpPortProperty";
        public const string FtpPathProperty = "FtpPathProperty";
        /// <summary>
        /// The standard FTP control port.
        /// </summary>
        public const int FtpDefaultPort = 21;
        public const string NoTaxRateProperty = "NoTaxRateProperty";
        public const string ReducedTaxRateProperty = "ReducedTaxRateProperty";
        public const string NormalTaxRateProperty = "NormalTaxRateProperty";
        public const string LimitFilesProperty = "LimitFilesProperty";
        public const string FtpFetchDataAsyncProperty = "FtpFetchDataAsyncProperty";
        public const string ProviderProperty = "ProviderProperty";
        public const string FtpNotThreadSafeProperty = "FtpNotThreadSafeProperty";
        public const string DataProviderProperty = "DataProviderProperty";
        public const string FtpWildCardRegExPatternProperty = "FtpWildCardRegExPatternProperty";
        public const string FtpWildCardOnlyNewestProperty = "FtpWildCardOnlyNewestProperty";
        /// <summary>
        /// From here some constant names drop the Property suffix, but their stored values keep it.
        /// </summary>
        public const string OnlyIfChanged = "OnlyIfChangedProperty";
        public const string CachePath = "CachePathProperty";
        public const string CacheDownloads = "CacheDownloadsProperty";
        /// <summary>
        /// Unlike most keys, this value has no Property suffix, and neither does
        /// DataProviderCurrencyColumn's, so always use the constant rather than building the
        /// string.
        /// </summary>
        public const string DataProviderAvailibilityDateColumn = "DataProviderAvailibilityDateColumn";
        public const string FtpEncryptionModeProperty = "FtpEncryptionModeProperty";
        public const string FtpSslProtocolsProperty = "FtpSslProtocolsProperty";
        public const string RecommdedRetailPricePurity = "RecommdedRetailPricePurityProperty";
        public const string PurchasePricePurity = "PurchasePricePurityProperty";
        /// <summary>
        /// Holds the serialized DynamicAvailibility array that AvailibilityMapperViewModel reads in
        /// its constructor and overwrites in SaveAsync.
        /// </summary>
        public const string DataProviderAvailibilityMappingProperty = "DataProviderAvailibilityMappingProperty";
        public const string DataProviderFlatFileCultureInfoProperty = "DataProviderFlatFileCultureInfoProperty";
        public const string DataProviderFixedLengthRowBasedProperty = "DataProviderFixedLengthRowBasedProperty";
        public const string DataProviderFixedLengthProperty = "DataProviderFixedLengthProperty";
        public const string DataProviderCsvFromRowProperty = "DataProviderCsvFromRowProperty";
        public const string DataProviderCsvHasHeaderProperty = "DataProviderCsvHasHeaderProperty";
        public const string DataProviderCsvQuoteProperty = "DataProviderCsvQuoteProperty";
        public const string DataProviderCsvDelimiterProperty = "DataProviderCsvDelimiterProperty";
        public const string DataProviderHasColumnHeader = "DataProviderHasColumnHeaderProperty";
        public const string DataProviderIdentifierColumn = "DataProviderIdentifierColumnProperty";
        public const string DataProviderPurchasePriceColumn = "DataProviderPurchasePriceColumnProperty";
        public const string DataProviderRetailPriceColumn = "DataProviderRetailPriceColumnProperty";
        public const string DataProviderStockColumn = "DataProviderStockColumnProperty";
        public const string DataProviderCurrencyColumn = "DataProviderCurrencyColumn";
        public const string DataProviderIdentifierType = "DataProviderIdentifierTypeProperty";
        public const string DataProviderFlatFileEncodingCodePageProperty = "DataProviderFlatFileEncodingCodePageProperty";

        /// <summary>
        /// Returned by V3ScStockImporterSourcePlugin.Identity; Guid.Parse runs once when the type
        /// is initialized, so every read yields the same value.
        /// </summary>
        public static readonly Guid Identity = Guid.Parse("2BDEA5B6-E46D-46EB-BBC5-78E43F085848");
    }
}

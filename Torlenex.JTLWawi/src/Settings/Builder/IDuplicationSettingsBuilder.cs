/*
 * Fluent builder for IDuplicationSettings. Each With method switches one part of a product on or
 * off for the copy. Other methods add category links, limit names and descriptions to chosen
 * languages, pick child products, and set the new name, number or number configuration. Every
 * method returns the builder so calls chain, and BuildAsync inherited from IFluentBuilder produces
 * the settings.
 */
namespace Torlenex.JTLWawi.Settings.Builder
{
    using System;

    /// <summary>
    /// Defines a builder for a <see cref="IDuplicationSettings"/>.
    /// </summary>
    public interface IDuplicationSettingsBuilder : IFluentBuilder<IDuplicationSettings>
    {
        #region Methods

        /// <summary>
        /// Call once per extra category id; the settings expose these ids as an IList&lt;int&gt; in
        /// AdditionalCategoryLinks.
        /// </summary>
        IDuplicationSettingsBuilder AddCategoryLink(int categoryId);

        IDuplicationSettingsBuilder CopyCategoryLinks(bool value = true);

        IDuplicationSettingsBuilder DescriptionOnlyForLanguage(string languageCode);

        IDuplicationSettingsBuilder DuplicateChild(int childProductId);

        IDuplicationSettingsBuilder DuplicateChild(int childProductId, IDuplicationSettings setting);

        /// <summary>
        /// The callback receives a builder and returns finished settings for that child, so nested
        /// settings are built in place. This matches the int-to-IDuplicationSettings shape of
        /// OnlyThisChilds.
        /// </summary>
        IDuplicationSettingsBuilder DuplicateChild(int childProductId, Func<IDuplicationSettingsBuilder, IDuplicationSettings> createSub);

        IDuplicationSettingsBuilder NameOnlyForLanguage(string languageCode);

        /// <summary>
        /// Every With method defaults value to true: WithAttributs() turns the part on and
        /// WithAttributs(false) turns it off, so one chain can also clear a flag set earlier.
        /// </summary>
        IDuplicationSettingsBuilder WithAttributs(bool value = true);

        IDuplicationSettingsBuilder WithBomComponents(bool value = true);

        IDuplicationSettingsBuilder WithChararistics(bool value = true);

        IDuplicationSettingsBuilder WithConfigurationItems(bool value = true);

        IDuplicationSettingsBuilder WithCrossSelling(bool value = true);

        IDuplicationSettingsBuilder WithDescriptionText(bool value = true);

        IDuplicationSettingsBuilder WithDownloadFiles(bool value = true);

        IDuplicationSettingsBuilder WithFunctionAttributs(bool value = true);

        IDuplicationSettingsBuilder WithIdentificationNumbers(bool value = true);

        IDuplicationSettingsBuilder WithImages(bool value = true);

        IDuplicationSettingsBuilder WithInventoryConfig(bool value = true);

        IDuplicationSettingsBuilder WithMaindata(bool value = true);

        IDuplicationSettingsBuilder WithMeasurements(bool value = true);

        IDuplicationSettingsBuilder WithMediaAssets(bool value = true);

        IDuplicationSettingsBuilder WithName(bool value = true);

        IDuplicationSettingsBuilder WithOnlineshops(bool value = true);

        IDuplicationSettingsBuilder WithOwnFields(bool value = true);

        IDuplicationSettingsBuilder WithProductFeatureCombinations(bool value = true);

        IDuplicationSettingsBuilder WithProductFeatures(bool value = true);

        IDuplicationSettingsBuilder WithPurchasePrices(bool value = true);

        IDuplicationSettingsBuilder WithSalesPrices(bool value = true);

        IDuplicationSettingsBuilder WithSeoMetaData(bool value = true);

        IDuplicationSettingsBuilder WithSeoPaths(bool value = true);

        IDuplicationSettingsBuilder WithSpecialPrices(bool value = true);

        IDuplicationSettingsBuilder WithSuppliers(bool value = true);

        IDuplicationSettingsBuilder WithUploadFiles(bool value = true);

        /// <summary>
        /// useNameForAllLanguages defaults to false; the settings expose both values as ProductName
        /// and UseProductNameForAllLanguages.
        /// </summary>
        IDuplicationSettingsBuilder UseProductName(string productName, bool useNameForAllLanguages = false);

        IDuplicationSettingsBuilder UseProductNumber(string productNumber);

        /// <summary>
        /// Typed as object, so the compiler does not check what kind of number configuration is
        /// passed.
        /// </summary>
        IDuplicationSettingsBuilder UseNumberConfiguration(object numberConfiguration);

        IDuplicationSettingsBuilder ExecuteWorkflows(bool value = true);

        IDuplicationSettingsBuilder ActivateStockHolding(bool value = true);
        #endregion
    }
}

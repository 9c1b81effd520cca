/*
 * Defines shared values for the plugin: one settings key and four price source types, each built
 * once when the class is first used, with a fixed GUID, a German display name and a German
 * description.
 */
namespace Torlenex.Projects.ScMassPriceCalculationPlugin
{
    using System;
    using Torlenex.Projects.SupplyConnect.Models;

    internal static class V3ScStatics
    {
        #region Constants

        /// <summary>
        /// Key name for a plugin setting, kept as a constant so every lookup uses the same text.
        /// </summary>
        public const string PluginSettingOnlySupplierWithAvailableStock = "OnlySupplierWithAvailableStock";

        #endregion

        /// <summary>
        /// Each GUID is a literal, so these sources keep the same identity across runs.
        /// </summary>
        public static readonly PriceSourceType SlidingAveragePurchasePrice = PriceSourceType.CreateSource(Guid.Parse("A341CE50-0466-48ED-A422-1590BAADA97E"), "Artikel GLD", "Der Gleitende Durschnitts Einkaufspreis am Artikel");
        public static readonly PriceSourceType CheapestPurchasePrice = PriceSourceType.CreateSource(Guid.Parse("8745F1B3-85BD-46F0-8231-E2E996BDFB78"), "Günstigster EK", "Es wird der Günstigste Lieferanten EK genommen");
        public static readonly PriceSourceType AveragePurchasePrice = PriceSourceType.CreateSource(Guid.Parse("DC0347C5-0776-4AAB-9DFF-381EED0B6307"), "Durschnitts EK", "Es wird der Durschnitts Lieferanten EK genommen");
        public static readonly PriceSourceType ExpensivePurchasePrice = PriceSourceType.CreateSource(Guid.Parse("6BC38A94-F918-43B9-A1DF-DE820CD12555"), "Teuerster EK", "Es wird der Teuerste Lieferanten EK genommen");
    }
}

/*
 * Merges the order interfaces IBestellung100000, 100010, 100090, 100110 and 101000 with
 * ILanguageEntity into a single order contract for version 1.2.0. It adds a fulfillment outbound
 * id, a fulfillment supplier reference, a customer order number and an external-invoice flag. An
 * implementation has to satisfy every inherited interface as well as these members.
 */
namespace Torlenex.JTLWawi.Modell.V102000.OrderManagement
{
    using System.ComponentModel.DataAnnotations;
    using Features;
    using V100000;
    using V100010;
    using V100090;
    using V100110;
    using V101000.OrderManagement;

    /// <summary>
    /// Bestellung102000
    /// </summary>
    [SuppliedVersion("1.2.0")]
    public interface IBestellung102000 : IBestellung101000, IBestellung100000, IBestellung100010, IBestellung100090, IBestellung100110, ILanguageEntity
    {
        /// <summary>
        /// JTL-Fulfillment Outbound ID
        /// </summary>
        [Display(Name = "JTL-Fulfillment Outbound ID", Description = "Wenn es sich um eine Bestellung eines JTL-Fulfillment Kunden handelt, steht hier die JTL-Fulfillment Outbound ID.")]
        string Jfoid { get; set; }

        /// <summary>
        /// Lieferantenbezug, falls es sich um einen Fulfillmentauftrag handelt
        /// </summary>
        [Display(Description = "Wenn es sich um eine JTL-Fulfillment Bestellung eines Fulfillment Kunden handelt, ist dies der entsprechende Fulfillment-Kunde als Lieferant")]
        int? FulfillmentLieferant { get; set; }

        /// <summary>
        /// Kundenauftragsnummer and IstExterneRechnung have no Display attribute, so code that
        /// reads DataAnnotations metadata finds no name or description for them.
        /// </summary>
        string Kundenauftragsnummer { get; set; }

        bool IstExterneRechnung { get; set; }
    }
}

/*
 * Entity describing one shop's channel link: ids, channel and seller, creation and update times, a
 * Reason, names and status fields, currency, supported features, invoice transfer mode and refresh
 * times for categories and attributes.
 */
using System;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities;

public class SCX_ShopView : EfBaseEntity
{
    public int ShopScxId { get; set; }

    public int ShopId { get; set; }

    public int ChannelId { get; set; }

    public string Channel { get; set; }

    public string SellerId { get; set; }

    public DateTime Created { get; set; }

    /// <summary>
    /// Updated is nullable, while Created always has a value.
    /// </summary>
    public DateTime? Updated { get; set; }

    public string Reason { get; set; }

    /// <summary>
    /// VersandartId and FirmaId are nullable, so a shop may have neither set.
    /// </summary>
    public int? VersandartId { get; set; }

    public string Name { get; set; }

    /// <summary>
    /// Gesperrt is a nullable byte, while Aktiv is a plain bool and Typ a plain byte.
    /// </summary>
    public byte? Gesperrt { get; set; }

    public bool Aktiv { get; set; }

    public int? FirmaId { get; set; }

    public byte Typ { get; set; }

    public string ChannelDisplayName { get; set; }

    public string ChannelCurrency { get; set; }

    /// <summary>
    /// VariationsSupported, RemainingQuantitySupported and QuantityPriceSupported are three
    /// independent bools.
    /// </summary>
    public bool VariationsSupported { get; set; }

    public bool RemainingQuantitySupported { get; set; }

    public bool QuantityPriceSupported { get; set; }

    /// <summary>
    /// InvoiceDocumentTransfer is a byte, not a bool, so it can hold more than two states.
    /// </summary>
    public byte InvoiceDocumentTransfer { get; set; }

    /// <summary>
    /// Each of the three refresh times is nullable and stays null until its refresh is recorded.
    /// </summary>
    public DateTime? KategorieAktualisierungUtc { get; set; }

    public DateTime? ChannelAttributeAktualisierungUtc { get; set; }

    public DateTime? SellerAttributeAktualisierungUtc { get; set; }

    public bool BelegSpeichern { get; set; }
}

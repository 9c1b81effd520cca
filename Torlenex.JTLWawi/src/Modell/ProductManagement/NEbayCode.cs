/*
 * Lists the eBay item conditions a state can map to, each with a German display text in its
 * Description attribute; None means no mapping.
 */
namespace Torlenex.JTLWawi.Modell.ProductManagement {
  using System.ComponentModel;
  using System.Diagnostics.CodeAnalysis;
  
  /// <summary>
  /// Values are spaced out rather than consecutive (1000, 1500, 1750 and so on), so code must not
  /// loop over or range-check them as one contiguous block.
  /// </summary>
  public enum NEbayCode {
    /// <summary>
    /// Ebay weist dem Artikel den Standardzustand zu
    /// </summary>
    [Description("Kein Mapping")]
    None = 0,

    [Description("Neu")]
    Neu = 1000,

    [Description("Neu: Sonstige (siehe Artikelbeschreibung)")]
    NeuSonstigeArtikelbeschreibung = 1500,

    [Description("Neu mit Fehlern")]
    NeuMitFehlern = 1750,

    [Description("Vom Hersteller generalüberholt")]
    VomHerstellerGeneralueberholt = 2000,

    [Description("Generalüberholt")]
    Generalueberholt = 2500,

    [Description("Neuwertig")]
    Neuwertig = 2750,

    [Description("Gebraucht")]
    Gebraucht = 3000,

    [Description("Sehr gut")]
    SehrGut = 4000,

    [Description("Gut")]
    Gut = 5000,

    [Description("Akzeptabel")]
    Akzeptabel = 6000,

    [Description("Als Ersatzteil / defekt")]
    AlsErsatzteilDefekt = 7000
  }
}

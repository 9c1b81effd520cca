namespace Torlenex.JTLWawi.Modell.ProductManagement {
  using System.Diagnostics.CodeAnalysis;

  /// <summary>
  /// Identifier kind used to look up a product in a price check. 0 is unknown.
  /// </summary>
  public enum NPriceCheckProductType {
    Unkown = 0,

    /// <summary>
    /// Europäische Artikelnummer
    /// </summary>
    Ean = 1,

    /// <summary>
    /// Amazon Standard Identification Number
    /// </summary>
    Asin = 2,

    /// <summary>
    /// Universal-Produktcodes sind zwölfstellige Zahlencodes ohne Prüfziffer; siehe auch:
    /// UPC-Codes
    /// </summary>
    Upc = 3,

    /// <summary>
    /// Internationale Standardbuchnummer
    /// </summary>
    Isbn = 4,

    /// <summary>
    /// Epid has no description in this code. The other kinds are EAN, ASIN, UPC and ISBN.
    /// </summary>
    Epid = 5
  }
}

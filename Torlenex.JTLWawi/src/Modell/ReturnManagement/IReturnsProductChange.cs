namespace Torlenex.JTLWawi.Modell.ReturnManagement {
  using System.Diagnostics.CodeAnalysis;
  using Torlenex.JTLWawi.Modell.ProductManagement;

  /// <summary>
  /// Exchange article sent for a return, with its quantity, prices and discount.
  /// </summary>
  [SuppliedVersion("1.1.0.0")]
  public interface IReturnsProductChange : IEntity, ISupportFeatures<IEntity> {
    /// <description>PK, AI, NOT NULL</description>
    int RmRetoureAustauschArtikelId { get; set; }

    /// <description>NOT NULL, Mit tRetoure.kRetoure</description>
    int RmRetoureId { get; set; }

    /// <summary>
    /// Retoure des Austauschartikels
    /// </summary>
    IReturns Retoure { get; set; }

    /// <description>NULL, Mit tArtikel.kArtikel</description>
    int ArtikelId { get; set; }

    /// <summary>
    /// Nach 10001 nolonger nullable
    /// </summary>
    IArtikel Artikel { get; set; }

    /// <description>NOT NULL, Artikelanzahl</description>
    decimal Anzahl { get; set; }

    /// <description>NOT NULL, Artikel-Netto-Verkaufspreis (inkl. Steuern)</description>
    decimal VkPreis { get; set; }

    /// <description>NOT NULL, Artikel-Netto-Verkaufspreis (exkl. Steuern)</description>
    decimal VkNetto { get; set; }

    /// <description>NOT NULL, Artikelrabatt</description>
    decimal Rabatt { get; set; }

    /// <description>NULL, Artikelhinweis</description>
    string Hinweis { get; set; }
  }
}

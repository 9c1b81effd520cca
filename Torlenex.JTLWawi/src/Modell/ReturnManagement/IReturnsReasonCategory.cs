namespace Torlenex.JTLWawi.Modell.ReturnManagement {
  using System.Diagnostics.CodeAnalysis;

  /// <summary>
  /// Assigns one category to a return reason. It applies when the Category flag is set on the
  /// reason.
  /// </summary>
  [SuppliedVersion("1.1.0.0")]
  public interface IReturnsReasonCategory : IEntity, ISupportFeatures<IEntity> {
    /// <description>PK, AI, NOT NULL</description>
    int RmGrundKategorieId { get; }

    /// <description>NOT NULL, Grund in dem die Zuweisung ausgeführt ist</description>
    int RmGrundId { get; set; }

    /// <summary>
    /// Grund in dem die Zuweisung ausgeführt ist
    /// </summary>
    IReturnsReason Reason { get; set; }

    /// <description>NOT NULL, Mit Kategorie verknüpft</description>
    int KategorieId { get; set; }

    /// <summary>
    /// Mit Kategorie verknüpft
    /// </summary>
    IKategorie Category { get; set; }

    /// <description>NOT NULL, 0 = Nicht markiert, 1 = Kategorie markiert</description>
    bool IstMarkiert { get; set; }
  }
}

namespace Torlenex.JTLWawi.Modell.ProductManagement {
  using System.Diagnostics.CodeAnalysis;
  using Torlenex.JTLWawi.Modell.ProductManagement;

  /// <summary>
  /// Assigns one category to a condition. Rows only apply when the condition's restriction includes
  /// categories.
  /// </summary>
  [SuppliedVersion("1.1.0.0")]
  public interface IStateCategory : IEntity, ISupportFeatures<IEntity> {
    /// <description>PK, AI, NOT NULL</description>
    int ZustandKategorieId { get; set; }

    /// <description>NOT NULL, Zustand in dem die Zuweisung ausgeführt ist</description>
    int ZustandId { get; set; }

    /// <summary>
    /// Zustand in dem die Zuweisung ausgeführt ist
    /// </summary>
    IState State { get; set; }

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

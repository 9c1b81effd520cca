namespace Torlenex.JTLWawi.Modell.ProductManagement {
  using System.Diagnostics.CodeAnalysis;

  /// <summary>
  /// Composite key of ZustandId and SpracheId: one name for each condition and language. ZustandId
  /// has no setter, so it is set from the owning State.
  /// </summary>
  [SuppliedVersion("1.1.0.0")]
  public interface IStateLanguage : IEntity, ISupportFeatures<IEntity> {
    /// <description>PK, NOT NULL</description>
    int ZustandId { get; }

    /// <summary>
    /// Zustand dem diese Übersetzungen zugeordnet sind
    /// </summary>
    IState State { get; set; }

    /// <description>PK, NOT NULL</description>
    int SpracheId { get; set; }

    /// <summary>
    /// Übersetzungssprache
    /// </summary>
    ISpracheUsed Language { get; set; }

    /// <description>
    /// NOT NULL, Name des Zustandes in der jeweiligen Sprache
    /// </description>
    string Name { get; set; }
  }
}

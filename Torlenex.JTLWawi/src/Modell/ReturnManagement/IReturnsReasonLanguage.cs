namespace Torlenex.JTLWawi.Modell.ReturnManagement {
  using System.Diagnostics.CodeAnalysis;

  /// <summary>
  /// Composite key of RmGrundId and SpracheId: one name and optional description for each reason
  /// and language.
  /// </summary>
  [SuppliedVersion("1.1.0.0")]
  public interface IReturnsReasonLanguage : IEntity, ISupportFeatures<IEntity> {
    /// <description>PK, NOT NULL</description>
    int RmGrundId { get; }

    /// <summary>
    /// Grund dem diese Übersetzungen zugeordnet sind
    /// </summary>
    IReturnsReason Reason { get; set; }

    /// <description>PK, NOT NULL</description>
    int SpracheId { get; set; }

    /// <summary>
    /// Übersetzungssprache
    /// </summary>
    ISpracheUsed Language { get; set; }

    /// <description>
    /// NOT NULL DEFAULT '', Name des Grundes in der jeweiligen Sprache
    /// </description>
    string Name { get; set; }

    /// <description>
    /// NULL, Beschreibung des Grundes in der jeweiligen Sprache
    /// </description>
    string Beschreibung { get; set; }
  }
}

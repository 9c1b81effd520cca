namespace Torlenex.JTLWawi.Modell.ReturnManagement {
  using System.Diagnostics.CodeAnalysis;

  /// <summary>
  /// Composite key of RmStatusId and SpracheId: one status name for each language.
  /// </summary>
  [SuppliedVersion("1.1.0.0")]
  public interface IReturnsStatusLanguage : IEntity, ISupportFeatures<IEntity> {
    /// <description>PK, NOT NULL</description>
    int RmStatusId { get; set; }

    /// <summary>
    /// Status dem diese Übersetzungen zugeordnet sind
    /// </summary>
    IReturnsStatus Status { get; }

    /// <description>PK, NOT NULL</description>
    int SpracheId { get; set; }

    /// <summary>
    /// Übersetzungssprache
    /// </summary>
    ISpracheUsed Language { get; set; }

    /// <description>
    /// Name des Status in der jeweiligen Sprache
    /// </description>
    string Name { get; set; }
  }
}

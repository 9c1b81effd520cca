namespace Torlenex.JTLWawi.Modell.ReturnManagement {
  using System.Collections.Generic;
  using System.Diagnostics.CodeAnalysis;

  /// <summary>
  /// Return status. Statuses form a tree through RmStatusParentId and are ordered for display by
  /// Pos.
  /// </summary>
  [SuppliedVersion("1.1.0.0")]
  public interface IReturnsStatus : IEntity, ISupportFeatures<IEntity> {
    /// <description>PK, AI, NOT NULL</description>
    int RmStatusId { get; set; }

    /// <description>NULL, Fk_RmStatus, Übergeordneter Status</description>
    int? RmStatusParentId { get; set; }

    /// <summary>
    /// Übergeordneter Status
    /// </summary>
    IReturnsStatus Parent { get; set; }

    /// <description>NOT NULL, Position, an der der Status erscheint</description>
    int Pos { get; set; }
    
    /// <description>NOT NULL, 1 = Status kann benutzt werden, 0 = Status kann nicht mehr benutzt werden.</description>
    bool Aktiv { get; set; }

    /// <description>NOT NULL, 0 = erstellt, 1 = eingetroffen, 2 = abgeschlossen</description>
    NStatusType StatusTyp { get; set; }

    /// <description>NOT NULL, Sichtbarkeit in der WMS</description>
    NVisibleMode VisibleMode { get; set; }
    
    /// <summary>
    /// Übersetzungen des Retoure-Status
    /// </summary>
    IEnumerable<IReturnsStatusLanguage> Languages { get; }
    
    /// <summary>
    /// Benutzergruppen-Berechtigung für den zugehörigen Status
    /// </summary>
    IEnumerable<IReturnsStatusAuthorization> Authorizations { get; }
  }
}

namespace Torlenex.JTLWawi.Modell.ReturnManagement {
  using System.Diagnostics.CodeAnalysis;
  using Torlenex.Utils;

  /// <summary>
  /// Rights of a user group on one status: whether the group may set the status and whether it may
  /// leave it.
  /// </summary>
  [SuppliedVersion("1.1.0.0")]
  public interface IReturnsStatusAuthorization : IEntity, ISupportFeatures<IEntity> {
    /// <description>PK, AI, NOT NULL</description>
    int RmStatusId { get; set; }

    /// <summary>
    /// Status, mit dem die Benutzergruppenberechtigung verknüpft ist
    /// </summary>
    IReturnsStatus Status { get; }

    /// <description>PK, AI, NOT NULL</description>
    int RechtBenutzerGruppeId { get; set; }

    /// <summary>
    /// Mit der Status verknüpfte Benutzergruppe
    /// </summary>
    IRechtBenutzerGruppe RightUserGroup { get; set; }

    /// <description>
    /// PK, NOT NULL DEFAULT '0', 1 = Die Benutzergruppe kann den Status an Retouren setzen, 
    /// 0 = Die Benutzergruppe kann den Status an Retouren nicht setzen.
    /// </description>
    bool StatusSetzen { get; set; }

    /// <description>
    /// PK, NOT NULL DEFAULT '0', 1 = Die Benutzergruppe kann den Status von Retouren entfernen, 
    /// 0 = Die Benutzergruppe kann den Status von Retouren nicht entfernen.
    /// </description>
    bool StatusVerlassen { get; set; }
  }
}

namespace Torlenex.JTLWawi.Modell.ReturnManagement {
  using System;
  using System.Diagnostics.CodeAnalysis;
  using Torlenex.Utils;

  /// <summary>
  /// One status change of a return position. Erstellt and the ID are read-only because the database
  /// sets them.
  /// </summary>
  [SuppliedVersion("1.1.0.0")]
  public interface IReturnsStatusHistory : IEntity, ISupportFeatures<IEntity> {

    /// <summary>
    /// Identifier of the history entry. IReturnsPosition.RmStatusVerlaufId points to it.
    /// </summary>
    int RmStatusVerlaufId { get; }

    /// <description>NOT NULL, Mit tretourepos.kretourepos</description>
    int RmRetourePosId { get; set; }

    /// <summary>
    /// Position, die keinen Status besitzt
    /// </summary>
    IReturnsPosition Position { get; set; }

    /// <description>NOT NULL DEFAULT 0, Mit tretourestatus.kretourestatus</description>
    int RmStatusId { get; set; }

    /// <summary>
    /// Status der Position
    /// </summary>
    IReturnsStatus Status { get; set; }

    /// <description>NULL, Kommentar des Status</description>
    string Kommentar { get; set; }

    /// <description>NOT NULL DEFAULT '0', Mit tretourestatus.kretourestatus</description>
    int BenutzerId { get; set; }

    /// <summary>
    /// Benutzer, der den Status beim Retourenartikel hinterlegt hat
    /// </summary>
    IBenutzer User { get; set; }

    /// <description>PK, NOT NULL, DEFAULT CURRENT_TIMESTAMP, Zeitpunkt an dem der Status zuletzt gesetzt wurde</description>
    DateTime Erstellt { get; }
  }
}

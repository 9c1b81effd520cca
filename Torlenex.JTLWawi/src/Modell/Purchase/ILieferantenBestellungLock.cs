namespace Torlenex.JTLWawi.Modell.Purchase {
  using System;
  using System.Diagnostics.CodeAnalysis;
  using Torlenex.Utils;
  using Torlenex.JTLWawi.Modell.V100000;

  /// <summary>
  /// Edit lock on a supplier order, keyed by order and user, so one user holds at most one lock for
  /// each order.
  /// </summary>
  public interface ILieferantenBestellungLock : ICreateableEntity, IEntity, ISupportFeatures<IEntity> {
    /// <description>PK, NOT NULL</description>
    int LieferantenBestellungId { get; set; }

    /// <description>PK, NOT NULL, Mit tbenutzer.kBenutzer</description>
    int BenutzerId { get; set; }

    /// <description>
    /// NOT NULL, 1 = sperre von der Wawi, 
    /// 2 == sperre von einem Wawi-Modul (Lagerverwaltung, Auktionsplugin, usw.)
    /// </description>
    NLockedBy SperreDurch { get; set; }

    /// <description>NOT NULL, invalid time gilt als ungültige Sperre</description>
    DateTime Zeitstempel { get; set; }
  }
}

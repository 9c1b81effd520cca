namespace Torlenex.JTLWawi.Modell.Warehouse
{
    using System;
    using System.ComponentModel;

    /// <summary>
    /// One movement of a stock receipt, recording start and target place and handling unit, so the
    /// path of a receipt can be traced.
    /// </summary>
    public interface IWarenLagerEingangHistorie : IEntity, ISupportFeatures<IEntity>
    {
        /// <summary>
        /// Anzahl der enthaltenen Artikel.
        /// </summary>
        decimal Anzahl { get; set; }

        /// <summary>
        /// Optional booking type; null when none was recorded.
        /// </summary>
        int? BuchungsArtId { get; set; }

        /// <summary>
        /// Kommentar.
        /// </summary>
        string Kommentar { get; set; }
        /// <summary>
        /// Start-Lagerhandlingsmittel.
        /// </summary>
        int? LhmStartId { get; set; }

        /// <summary>
        /// Target handling unit; null when the movement ends on no handling unit.
        /// </summary>
        int? LhmZielId { get; set; }

        /// <summary>
        /// Optional session id of the movement.
        /// </summary>
        int? SessionId { get; set; }

        /// <summary>
        /// Key of this history row.
        /// </summary>
        int WarenLagerEingangHistorieId { get; set; }

        /// <summary>
        /// Nullable, so a history row can exist without a linked receipt.
        /// </summary>
        int? WarenLagerEingangId { get; set; }

        /// <summary>
        /// Start place; null when the movement has no source place.
        /// </summary>
        int? WarenLagerPlatzStartId { get; set; }
        
        /// <summary>
        /// Target place; null when the movement has no target place.
        /// </summary>
        int? WarenLagerPlatzZielId { get; set; }

        /// <summary>
        /// Zeit des Event / Aktion.
        /// </summary>
        DateTime? Zeitstempel { get; set; }

        /// <summary>
        /// Benutzer, der die Lagerbewegung durchgeführt hat.
        /// </summary>
        IBenutzer User { get; set; }

        /// <summary>
        /// Id des Benutzers, der den Lagereingang geändert hat.
        /// </summary>
        int? UserId { get; set; }
        

        #region Usings, die entfernt werden koennen, nachdem alle Projekte auf den neuen Stand gebracht wurden

        /// <summary>
        /// Kept only for callers not yet moved to UserId; still compiles with a warning.
        /// </summary>
        [Obsolete("Use `UserId` instead. Will be treated as an error from version 3.0.0. Will be removed in version 4.0.0.", false)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        int? BenutzerId { get; set; }


        /// <summary>
        /// Kept only for callers not yet moved to User; still compiles with a warning.
        /// </summary>
        [Obsolete("Use `User` instead. Will be treated as an error from version 3.0.0. Will be removed in version 4.0.0.", false)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        IBenutzer Benutzer { get; set; }

        #endregion
    }
}

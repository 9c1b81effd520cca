using System;
using System.ComponentModel;

namespace Torlenex.JTLWawi.Modell.Warehouse
{
    /// <summary>
    /// Die Schnittstelle des WarenLagerAusgangs.
    /// </summary>
    public interface IWarenLagerAusgang : IEntity
    {
        /// <summary>
        /// Goods issue entity; quantity is decimal.
        /// </summary>
        decimal Anzahl { get; set; }

        IArtikel Artikel { get; }

        int ArtikelId { get; set; }

        DateTime? Erstellt { get; set; }

        string Kommentar { get; set; }

        ILieferscheinPos LieferscheinPos { get; }

        int? LieferscheinPosId { get; set; }

        int WarenLagerAusgangId { get; set; }

        IWarenLagerEingang WarenLagerEingang { get; }

        /// <summary>
        /// Non-nullable: every issue draws from a goods receipt.
        /// </summary>
        int WarenLagerEingangId { get; set; }

        /// <summary>
        /// Nullable: storage place only set when one applies.
        /// </summary>
        int? WarenLagerPlatzId { get; set; }

        /// <summary>
        /// Wert holen oder setzen von BenutzerId
        /// </summary>
        [Obsolete("Use `UserId` instead. Will be treated as an error from version 3.0.0. Will be removed in version 4.0.0.")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        int? BenutzerId
        {
            // Marked obsolete: use UserId.
            get;
            set;
        }
        
        /// <summary>
        /// Wert holen oder setzen von Benutzer
        /// </summary>
        [Obsolete("Use `User` instead. Will be treated as an error from version 3.0.0. Will be removed in version 4.0.0.")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        IBenutzer Benutzer
        {
            get;
            set;
        }
        

        /// <summary>
        ///     Gets or sets the reference.
        /// </summary>
        /// <value>
        ///     The reference.
        /// </value>
        int? UserId 
        { 
            // Replacement for BenutzerId.
            get; 
            set; 
        }

        /// <summary>
        ///     Gets or sets the user.
        /// </summary>
        /// <value>
        ///     The user.
        /// </value>
        IBenutzer User 
        { 
            get; 
            set; 
        }
    }
}

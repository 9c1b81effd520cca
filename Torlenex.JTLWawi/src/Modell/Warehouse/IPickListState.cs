using System;

namespace Torlenex.JTLWawi.Modell.Warehouse
{
    /// <summary>
    /// Schnittstelle für IPicklisteStatus
    /// </summary>
    public interface IPickListState : IEntity
    {
        /// <summary>
        /// Wert holen oder setzen von PicklisteStatusId
        /// </summary>
        int PicklisteStatusId
        {
            // One history entry for a pick list.
            get;
            set;
        }

        /// <summary>
        /// Wert holen oder setzen von PicklisteId
        /// </summary>
        int PicklisteId
        {
            get;
            set;
        }

        /// <summary>
        /// Wert holen oder setzen von BenutzerId
        /// </summary>
        int? BenutzerId
        {
            // Nullable: entries without a user keep this null.
            get;
            set;
        }

        /// <summary>
        /// Wert holen oder setzen von Zeitstempel
        /// </summary>
        DateTime? Zeitstempel
        {
            get;
            set;
        }

        /// <summary>
        /// Wert holen oder setzen von Status
        /// </summary>
        NPickListState? Status
        {
            get;
            set;
        }
    }
}

using System;

namespace Torlenex.JTLWawi.Modell.Warehouse
{
    /// <summary>
    /// Schnittstelle für IPickListPositionState
    /// </summary>
    public interface IPickListPositionState : IEntity
    {
        /// <summary>
        /// Wert holen oder setzen von PicklistePosStatusId
        /// </summary>
        int PicklistePosStatusId
        {
            // One history entry for a pick list position.
            get;
            set;
        }

        /// <summary>
        /// Wert holen oder setzen von PicklistePosId
        /// </summary>
        int PicklistePosId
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
        NPickListPosState? Status
        {
            get;
            set;
        }
    }
}

using System;

namespace Torlenex.JTLWawi.Modell.Warehouse
{
    /// <summary>
    /// Schnittstelle für IPickList
    /// </summary>
    public interface IPickList : IEntity
    {
        /// <summary>
        /// Wert holen oder setzen von PicklisteId
        /// </summary>
        int PicklisteId
        {
            // Pick list entity; status is kept both as Status and as links to state rows.
            get;
            set;
        }

        /// <summary>
        /// Wert holen oder setzen von WarenLagerId
        /// </summary>
        int? WarenLagerId
        {
            get;
            set;
        }

        /// <summary>
        /// Wert holen oder setzen von PicklistenVorlageId
        /// </summary>
        int? PicklistenVorlageId
        {
            get;
            set;
        }

        /// <summary>
        /// Wert holen oder setzen von Status
        /// </summary>
        NPickListState? Status
        {
            // Nullable; compare with the row referenced by PicklisteStatusId when updating.
            get;
            set;
        }

        /// <summary>
        /// Wert holen oder setzen von PicklisteStatusId
        /// </summary>
        int? PicklisteStatusId
        {
            get;
            set;
        }

        /// <summary>
        /// Wert holen oder setzen von PicklisteStatusAngelegtId
        /// </summary>
        int? PicklisteStatusAngelegtId
        {
            // Points to the state row of creation, separate from the current PicklisteStatusId.
            get;
            set;
        }

        /// <summary>
        /// Wert holen oder setzen von Gedruckt
        /// </summary>
        DateTime? Gedruckt
        {
            // Null until printed.
            get;
            set;
        }

        /// <summary>
        /// Wert holen oder setzen von SessionId
        /// </summary>
        int? SessionId
        {
            get;
            set;
        }

        /// <summary>
        /// Wert holen oder setzen von LieferantId
        /// </summary>
        int? LieferantId
        {
            get;
            set;
        }

        /// <summary>
        /// Wert holen oder setzen von AnsprechpartnerId
        /// </summary>
        int? AnsprechpartnerId
        {
            get;
            set;
        }
    }
}

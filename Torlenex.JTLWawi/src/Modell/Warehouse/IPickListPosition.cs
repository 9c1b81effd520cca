namespace Torlenex.JTLWawi.Modell.Warehouse
{
    /// <summary>
    /// Schnittstelle für IPickListposition
    /// </summary>
    public interface IPickListPosition : IEntity
    {
        /// <summary>
        /// Wert holen oder setzen von PicklistePosId
        /// </summary>
        int PicklistePosId
        {
            // Single line of a pick list; PicklisteId is non-nullable, so every position belongs
            // to a list.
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
        /// Wert holen oder setzen von WarenLagerId
        /// </summary>
        int? WarenLagerId
        {
            get;
            set;
        }

        /// <summary>
        /// Wert holen oder setzen von WarenLagerEingangId
        /// </summary>
        int? WarenLagerEingangId
        {
            get;
            set;
        }

        /// <summary>
        /// Wert holen oder setzen von Anzahl
        /// </summary>
        decimal Anzahl
        {
            // Decimal quantity to pick at this position.
            get;
            set;
        }

        /// <summary>
        /// Wert holen oder setzen von BestellPosId
        /// </summary>
        int? BestellPosId
        {
            get;
            set;
        }

        /// <summary>
        /// Wert holen oder setzen von PicklistePosStatusId
        /// </summary>
        int? PicklistePosStatusId
        {
            get;
            set;
        }

        /// <summary>
        /// Wert holen oder setzen von ArtikelId
        /// </summary>
        int? ArtikelId
        {
            get;
            set;
        }

        /// <summary>
        /// Wert holen oder setzen von WarenlagerPlatzId
        /// </summary>
        int? WarenlagerPlatzId
        {
            get;
            set;
        }

        /// <summary>
        /// Wert holen oder setzen von PicklistePos_UrsprungId
        /// </summary>
        int? PicklistePos_UrsprungId
        {
            // Nullable origin link to the position this one was derived from.
            get;
            set;
        }

        /// <summary>
        /// Wert holen oder setzen von LieferscheinPosId
        /// </summary>
        int LieferscheinPosId
        {
            // Non-nullable here, while the order position link above is nullable.
            get;
            set;
        }

        /// <summary>
        /// Wert holen oder setzen von BestellungId
        /// </summary>
        int BestellungId
        {
            get;
            set;
        }

        /// <summary>
        /// Wert holen oder setzen von PickPrio
        /// </summary>
        int PickPrio
        {
            // Non-nullable integer priority of the pick.
            get;
            set;
        }

        /// <summary>
        /// Wert holen oder setzen von Status
        /// </summary>
        NPickListPosState? Status
        {
            // Nullable; the history is kept in rows referenced by PicklistePosStatusId.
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

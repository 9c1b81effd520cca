namespace Torlenex.JTLWawi.Modell.Warehouse
{
    /// <summary>
    /// Schnittstelle für ILhm
    /// </summary>
    public interface ILhm : IEntity
    {
        /// <summary>
        /// Wert holen oder setzen von LhmId
        /// </summary>
        int LhmId
        {
            // Numeric key; LhmID below is a separate text identifier that differs from this only
            // by case.
            get;
            set;
        }

        /// <summary>
        /// Wert holen oder setzen von LhmTypId
        /// </summary>
        int? LhmTypId
        {
            get;
            set;
        }

        /// <summary>
        /// Wert holen oder setzen von LhmID
        /// </summary>
        string LhmID
        {
            // Text identifier, distinct from the numeric key LhmId.
            get;
            set;
        }

        /// <summary>
        /// Wert holen oder setzen von WarenLagerPlatzId
        /// </summary>
        int? WarenLagerPlatzId
        {
            // Nullable: the unit need not sit on a storage place; WarenLagerPlatz is read-only and
            // follows this id.
            get;
            set;
        }

        /// <summary>
        /// Wert holen oder setzen von WarenlagerId
        /// </summary>
        int? WarenlagerId
        {
            get;
            set;
        }

        /// <summary>
        /// Wert holen oder setzen von Sperre
        /// </summary>
        bool Sperre
        {
            // Block flag, non-nullable, so every unit states whether it is blocked.
            get;
            set;
        }

        /// <summary>
        /// Wert holen oder setzen von LhmStatusId
        /// </summary>
        int? LhmStatusId
        {
            // Nullable pointer to the current state row; LhmStatus is read-only and follows this
            // id.
            get;
            set;
        }

        /// <summary>
        /// Holt LhmTyp
        /// </summary>
        ILhmTyp LhmTyp
        {
            get;
        }

        /// <summary>
        /// Holt LhmStatus
        /// </summary>
        ILhmStatus LhmStatus
        {
            get;
        }

        /// <summary>
        /// Holt WarenLagerPlatz
        /// </summary>
        IWarenLagerPlatz WarenLagerPlatz
        {
            get;
        }

        /// <summary>
        /// Holt WarenLager
        /// </summary>
        IWarenLager WarenLager
        {
            get;
        }
    }
}

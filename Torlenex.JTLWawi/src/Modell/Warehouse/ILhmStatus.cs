namespace Torlenex.JTLWawi.Modell.Warehouse
{
    /// <summary>
    /// Schnittstelle für ILhmStatus
    /// </summary>
    public interface ILhmStatus : IEntity
    {
        /// <summary>
        /// Wert holen oder setzen von LhmStatusId
        /// </summary>
        int LhmStatusId
        {
            // One state entry of a unit, with timestamp and optional order.
            get;
            set;
        }

        /// <summary>
        /// Wert holen oder setzen von LhmId
        /// </summary>
        int LhmId
        {
            get;
            set;
        }

        /// <summary>
        /// Wert holen oder setzen von Status
        /// </summary>
        NBoxStatus Status
        {
            get;
            set;
        }

        /// <summary>
        /// Wert holen oder setzen von Zeitstempel
        /// </summary>
        System.DateTime? Zeitstempel
        {
            get;
            set;
        }

        /// <summary>
        /// Wert holen oder setzen von BestellungId
        /// </summary>
        int? BestellungId
        {
            // Nullable: states without an order link leave Bestellung unresolved.
            get;
            set;
        }

        /// <summary>
        /// Holt Bestellung
        /// </summary>
        IBestellung Bestellung
        {
            get;
        }

        /// <summary>
        /// Wert holen oder setzen von Lhm
        /// </summary>
        ILhm Lhm
        {
            get;
            set;
        }
    }
}

namespace Torlenex.JTLWawi.Modell.Warehouse
{
    /// <summary>
    /// Schnittstelle für ILhmAttribut
    /// </summary>
    public interface ILhmAttribut : IEntity
    {
        /// <summary>
        /// Wert holen oder setzen von LhmAttributId
        /// </summary>
        int LhmAttributId
        {
            // Free-text attribute row; Lhm is settable here, unlike the read-only navigations on
            // ILhm.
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
        /// Wert holen oder setzen von Attribut
        /// </summary>
        string Attribut
        {
            get;
            set;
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

namespace Torlenex.JTLWawi.Modell.Warehouse
{
    /// <summary>
    /// Schnittstelle für ILhmTyp
    /// </summary>
    public interface ILhmTyp : IEntity
    {
        /// <summary>
        /// Wert holen oder setzen von LhmTypId
        /// </summary>
        int LhmTypId
        {
            // Name-only lookup entity for unit types.
            get;
            set;
        }

        /// <summary>
        /// Wert holen oder setzen von Name
        /// </summary>
        string Name
        {
            get;
            set;
        }
    }
}

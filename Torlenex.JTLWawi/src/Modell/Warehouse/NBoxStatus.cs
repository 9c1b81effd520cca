namespace Torlenex.JTLWawi.Modell.Warehouse
{
    /// <summary>
    /// Box states; values are stored, so keep the numbers.
    /// </summary>
    public enum NBoxStatus
    {
        /// <summary>
        /// Values leave gaps between states.
        /// </summary>
        State10 = 10,
        /// <summary>
        /// Second box state.
        /// </summary>
        State20 = 20,
        /// <summary>
        /// Between 20 and 30.
        /// </summary>
        State25 = 25,
        /// <summary>
        /// Wird benutzt um eine Versandanweisung zu generieren
        /// </summary>
        State30 = 30,
    }
}

namespace Torlenex.JTLWawi.Modell.Warehouse
{
    /// <summary>
    /// Source of a reservation; stored as a byte starting at 1, so 0 is no member.
    /// </summary>
    public enum NReservationPlattform : byte
    {
        /// <summary>
        /// Reservierung aus der Warenwirtschaft.
        /// </summary>
        Wawi = 1,

        /// <summary>
        /// Reservierung über eBay.
        /// </summary>
        eBay = 2,

        /// <summary>
        /// Reservierung über Amazon.
        /// </summary>
        Amazon = 3,

        /// <summary>
        /// Reservierung über ein eBay-Angebot.
        /// </summary>
        eBayAngebot = 4
    }
}

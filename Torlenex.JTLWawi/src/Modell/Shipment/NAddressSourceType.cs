namespace Torlenex.JTLWawi.Modell.Shipment
{
    /// <summary>
    /// Spefifiziert die zu verwendende Absenderadresse 
    /// </summary> 
    public enum NAddressSourceType : byte
    {
        /// <summary>
        /// Stammdaten der Firmenadresse
        /// </summary>
        Company,

        /// <summary>
        /// Stammdaten des Lagers
        /// </summary>
        Warehouse,

        /// <summary>
        /// Abweichende Absenderadresse
        /// </summary>
        Custom,
    }
}

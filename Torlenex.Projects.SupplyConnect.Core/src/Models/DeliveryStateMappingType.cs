namespace Torlenex.Projects.SupplyConnect.Models
{
    /// <summary>
    /// Definiert den Modus nach dem der Lieferstatus berechnet werden soll
    /// </summary>
    public enum DeliveryStateMappingType : byte
    {
        /// <summary>
        /// Kein Lieferstatus wird zugeordenet
        /// </summary>
        None,

        /// <summary>
        /// Der Lieferstatus wird nach der Berechnung des Datums mapped
        /// </summary>
        ByTime,

        /// <summary>
        /// Der Lieferstatus wird nach einem absoluten Verfügbarkeitswert ermittelt
        /// </summary>
        ByAvailibility

    }

}

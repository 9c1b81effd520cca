namespace Torlenex.JTLWawi.Modell.V100010
{
    /// <summary>
    /// 1.0.1.0
    /// </summary>
    public interface IBestellung100010
        : V100000.IBestellung100000,
        Modell.IBestellung
    {
        /// <summary>
        /// ISO Land des Bestellung Versands (abweichend von der Rechnungsadresse)
        /// </summary>
        string ShipmentCountryIso { get; set; }

        /// <summary>
        /// Ust-Ident-Nr. des Kunden zur Bestellung
        /// </summary>
        string UstId { get; set; }
    }
}

namespace Torlenex.JTLWawi.Modell.V100040
{
    /// <summary>
    /// 1.0.4.0
    /// </summary>
    public interface IWarenLagerOptionen100040
        : V100000.Warehouse.IWarenLagerOptionen100000,
        Modell.Warehouse.IWarenLagerOptionen
    {
        /// <summary>
        /// Beim Packen von Kompletaufträge,
        /// alle Packhinweise (Artikel, Kunde), YEazyship-Versandetiketten, RE-Drucker anzeigen
        /// </summary>
        bool PackCompleteOrderOnlyInEazyShipPick { get; set; }

        /// <summary>
        /// Mobiler Packtisch im Modus 'Verpackbare Menge'
        /// beim Abschluss des Vorgangs zur Bestätigung anzeigen
        /// </summary>
        bool MobilePacktableQuantityConfirm { get; set; }
    }
}

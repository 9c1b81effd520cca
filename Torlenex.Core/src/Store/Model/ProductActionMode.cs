using System;

namespace Torlenex.Core.Store.Model
{
    /// <summary>
    /// Gibt an welche Aktion mit dem Produkt ausgeführt werden soll.
    /// </summary>
    [Flags]
    public enum ProductActionMode
    {
        /// <summary>
        /// ÜbergeortneteEinstellung des Aufrufenden
        /// </summary>
        Inherit = 0,

        /// <summary>
        /// Das Produkt wird angelegt.
        /// </summary>
        Create = 1,

        /// <summary>
        /// Das Produkt wird aktuallisiert
        /// </summary>
        Update = 2,

        /// <summary>
        /// Das Produkt wird angelegt und/oder aktuallisiert
        /// </summary>
        CreateAndUpdate = Create | Update,

        /// <summary>
        /// Das Produkt wird mit all seinen daten gelöscht.
        /// </summary>
        HardDelete = 4,

        /// <summary>
        /// Das Produkt wird inaktive gesetzt (falls im Gesamtsystem vorhanden).
        /// </summary>
        SetInactive = 8,

        /// <summary>
        /// Das Produkt wird in sämtlich verlinkten Shops deaktiviert
        /// </summary>
        DeactivateShops = 16,

        /// <summary>
        /// Das Produkt wird soft gelöscht.
        /// Soll nichtmehr im Operativen Syhstem sichtbar sein, kann aber noch im Backup oder anderen Restore Methoden gefunden und wieder hergestellt werden.
        /// </summary>
        SoftDelete = SetInactive | DeactivateShops,

        /// <summary>
        /// Das Produkt wird über seine Id im Zielsystem gelöscht.
        /// </summary>
        DeleteByTargetId = 32
    }
}

namespace Torlenex.Core.Store.Model
{
    /// <summary>
    /// Verarbeitungsmuster im Kontext der Bestellmanaung
    /// </summary>
    public enum ItemActionMode
    {
        /// <summary>
        /// Hinzufügen
        /// </summary>
        Add,
        /// <summary>
        /// Entfernen
        /// </summary>
        Remove
    }
}

using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;

namespace Torlenex.Core.Store.Model
{
    /// <summary>
    /// How to handle eol products.
    /// </summary>
    [SuppressMessage("ReSharper", "UnusedMember.Global")]
    public enum EoLMode
    {
        /// <summary>
        /// Produkt löschen
        /// </summary>
        [Description("Produkt löschen")]
        Delete,

        /// <summary>
        /// Notizen ändern
        /// 
        /// * Verfügbarkeit auf Aus setzen.
        /// * In der Beschreibung einen Text mit `Diese Artikel wird in absehbarer Zeit nicht mehr verfügbar sein.` setzen.
        /// </summary>
        [Description("Notizen ändern")]
        EditNote,

        /// <summary>
        /// Notizen ändern und Versand-Status ändern
        /// 
        /// * Wird ebenfalls `Notizen ändern` aufgerufen.
        /// * Den Lieferstatus der Artikel wird ebenfalls auf `Lieferzeit auf Anfrage` gesetzt.
        /// </summary>
        [Description("Notizen ändern und Versand-Status ändern")]
        EditNoteWithStatus
    }
}

using System;

namespace Torlenex.WawiConnection.Services.WawiEnums
{
    /// <summary>
    /// Ausgabe Modus
    /// </summary>
    [Flags]
    public enum OutputMode
    {
        /// <summary>
        /// Kein Ausgabemodus
        /// </summary>
        None = 0,

        /// <summary>
        /// Drucken
        /// </summary>
        Print = 1,

        /// <summary>
        /// Faxen
        /// </summary>
        Fax = 2,

        /// <summary>
        /// Speichern
        /// </summary>
        Save = 4,

        /// <summary>
        /// Emailversand
        /// </summary>
        Mail = 8,

        /// <summary>
        /// Each member is its own bit, so modes can be combined. For example, Print | Mail = 9 and
        /// Save | Export = 20.
        /// </summary>
        Export = 16,

        Alle = 0,
    }
}

using System;
using System.Collections.Generic;

namespace Torlenex.Core.Store.Model
{
    /// <summary>
    /// Interface Klasse zur Bestimmung eines Vater Artikel.
    /// Implementierung tendenziell als Dictionary&lt;string,string&gt; Oder IDictionary&lt;string,string&gt;
    /// Wobei der <see cref="Key"/> von der Implementierung bestimmt wird.
    /// </summary>
    public interface IProductGrouping: IDictionary<string,string>
    {
        /// <summary>
        /// Gruppierung Index für den Fataher Artikel.
        /// </summary>
        string Key { get; set; }

        /// <summary>
        /// Einzustellende Man neu Zu erstellender Vater Artikel Name des Connectors.
        /// </summary>
        string TargetFatherName { get; set; }
    }
}

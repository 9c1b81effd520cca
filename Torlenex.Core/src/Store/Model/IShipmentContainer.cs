using System.Collections.Generic;

namespace Torlenex.Core.Store.Model
{
    /// <summary>
    /// Definition für die Sonderitem Verwaltung.
    /// </summary>
    public interface IShipmentContainer : ICollection<ProductContainer>
    {
        /// <summary>
        /// Gibt an ob die Gesamtliste der Items wiederherzustellen ist,
        /// Benötigt für den Controller im Rahmen der Synchronisation oder Builder,
        /// wichtig für die Verwendung des <see cref="ICollection{T}.Add(T)"/>
        /// bzw des <see cref="ICollection{T}.Remove(T)"/>.
        /// </summary>
        bool ReplaceAll { get; set; }
    }
}

using Torlenex.Core.Attributes;
using Torlenex.Utils.Value;

namespace Torlenex.Core.Store.Model
{
    /// <summary>
    /// Standard Informationen eines Artikel 
    /// für eine Vorhanden Prüfung für Product Besonderheiten siehe auch
    /// <see cref="IProductIdentifier"/>
    /// </summary>
    public interface IProductInformation
        : IProductIdentifier
    {        
        /// <summary>
        /// Einfachste Ausdruck der Artikel Bezeichnung
        /// </summary>
        string? ProductName { get; }
    }
}

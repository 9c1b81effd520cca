using System.Collections.Generic;

namespace Torlenex.Core.Store.Model
{
    /// <summary>
    /// Free additional informations of a product, keyed by name.
    /// </summary>
    public interface IAdditionalProductInformations : IDictionary<string, object>
    {
    }
}

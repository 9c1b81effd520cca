using System.Collections.Generic;

namespace Torlenex.Core.Store.Model
{
    /// <summary>
    /// A free-form string-to-object dictionary that uses the default key comparer, which is
    /// case-sensitive.
    /// </summary>
    internal class AdditionalProductInformations : System.Collections.Generic.Dictionary<string, object>, IAdditionalProductInformations
    {
        /// <summary>Initializes a new instance of the <see cref="AdditionalProductInformations" /> class.</summary>
        public AdditionalProductInformations()
        {
        }
    }
}

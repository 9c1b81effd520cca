/*
 * Concrete, serializable product identifier; both constructors defer entirely to
 * BaseProductIdentifier without adding state.
 */
using System;
using System.Xml.Serialization;

namespace Torlenex.Core.Store.Model
{
    [Serializable]
    internal class ProductIdentifier : BaseProductIdentifier
    {
        public ProductIdentifier()
        {
        }

        public ProductIdentifier(BaseProduct product) : base(product)
        {
        }
    }
}

/*
 * Abstract product identifier that requires subclasses to supply the product name shown for it.
 */
using System.Xml.Serialization;

namespace Torlenex.Core.Store.Model
{
    public abstract class ProductInformationBase : BaseProductIdentifier, IProductInformation
    {
        protected ProductInformationBase()
        {
        }

        public abstract string ProductName { get; }
    }
}

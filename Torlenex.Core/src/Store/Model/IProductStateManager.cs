using Torlenex.Utils.Value;

namespace Torlenex.Core.Store.Model
{
    /// <summary>
    /// Interface Klasse zur Managung des Produkt States, und der Produktaktion soll hier stufenlos alles mögliche ausloten können <see cref="ProductState"/>
    /// </summary>
    public interface IProductStateManager
    {
        /// <summary>
        /// The state is settable, so whoever runs a product action records here how far it got; the
        /// default value is Unkown.
        /// </summary>
        ProductState State { get; set; }
    }
}

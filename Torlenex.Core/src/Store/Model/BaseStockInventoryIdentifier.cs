/*
 * Base for stock-location identifiers, adding a Name that only subclasses can set.
 */
using Torlenex.Core.Attributes;

namespace Torlenex.Core.Store.Model
{
    public abstract class BaseStockInventoryIdentifier : BaseIdentifier, IStockInventoryIdentifier
    {
        #region Properties

        public virtual string Name { get; protected set; }

        #endregion
    }
}

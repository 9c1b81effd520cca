using System.Collections.Generic;

namespace Torlenex.Core.Store.Model
{
    /// <summary>
    /// A prepared characteristic (Merkmal) with its values.
    /// </summary>
    public interface IChararistic : IChararisticIdentifier, IEnumerable<IChararisticValue>
    {
    }

    /// <summary>
    /// A value of a prepared characteristic.
    /// </summary>
    public interface IChararisticValue : IChararisticIdentifier
    {
    }
}

/*
 * A sales position that also carries a read-only collection of sub-positions.
 */
using System.Collections.Generic;

namespace Torlenex.Core.Store.Model.SalesProcess
{
    public interface ISalesProcessPosition
        : ISalesPosition
    {

        IReadOnlyCollection<ISalesPosition> SubPositions { get; }
    }
}

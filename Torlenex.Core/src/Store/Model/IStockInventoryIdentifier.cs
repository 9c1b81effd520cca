/*
 * Identifies a stock location by its name on top of the shared identifier.
 */
using Torlenex.Core.Services.Model;

namespace Torlenex.Core.Store.Model
{
    public interface IStockInventoryIdentifier
        : IIdentifier
    {
        string Name { get; }
    }
}

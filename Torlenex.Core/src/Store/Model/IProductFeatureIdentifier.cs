/*
 * Holds a settable int identifier for a product feature.
 */
namespace Torlenex.Core.Store.Model
{
    public interface IProductFeatureIdentifier
    {
        int Identifier { get; set; }
    }
}

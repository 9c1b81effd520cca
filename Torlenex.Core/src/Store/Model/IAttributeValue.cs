/*
 * An attribute value held as an object, with a flag saying whether it is multilingual.
 */
namespace Torlenex.Core.Store.Model
{
    public interface IAttributeValue
    {
        bool IsMultilingual { get; }

        object Value { get; }
    }
}

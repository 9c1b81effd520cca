/*
 * Gives read-only access to localized tab pages by byte index, so the index range is 0 to 255.
 */
namespace Torlenex.Core.Model
{
    public interface ITabPageCollection
    {
        ILocalizedTabPage this[byte index]
        {
            get;
        }
    }
}

/*
 * Holds an int Id and a string Name.
 */
namespace Torlenex.Core.Store.Model
{
    public interface IChararisticIdentifier
    {
        int Id { get; }

        string Name { get; }
    }
}

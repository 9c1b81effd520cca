/*
 * The three kinds of diff block: Add, Del and Keep.
 */
namespace Torlenex.Core.Saver.Differ
{
    public enum BlockType
    {
        Add, Del, Keep
    }
}

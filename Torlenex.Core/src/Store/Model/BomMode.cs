/*
 * Two byte-backed values: Add at 0 and Remove at 1.
 */
namespace Torlenex.Core.Store.Model
{
    public enum BomMode : byte
    {
        Add,

        Remove
    }
}

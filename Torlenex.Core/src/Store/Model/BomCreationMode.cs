/*
 * Byte-backed values with the same names and numbers as ActionCreationMode: Sync 0, Replace 1,
 * Clear 2.
 */
namespace Torlenex.Core.Store.Model
{
    public enum BomCreationMode : byte
    {
        Sync,

        Replace,

        Clear
    }
}

/*
 * Three modes stored as a byte (Sync 0, Replace 1, Clear 2), used by the asset and
 * bill-of-material containers.
 */
namespace Torlenex.Core.Store.Model
{
    public enum ActionCreationMode : byte
    {
        Sync,

        Replace,

        Clear
    }
}

/*
 * Change state of a synced entity; Unkown is the zero, default value.
 */
namespace Torlenex.Core.Services.Model
{
    public enum SyncState
    {
        Unkown,

        Added,

        Changed,

        Deleted
    }
}

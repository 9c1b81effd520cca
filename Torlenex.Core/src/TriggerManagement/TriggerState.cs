/*
 * Six states that a trigger can report through GetState.
 */
namespace Torlenex.Core.TriggerManagement
{
    public enum TriggerState
    {
        Normal,
        Paused,
        Complete,
        Error,
        Blocked,
        None
    }
}

/*
 * A job identity that carries a description and an integer trigger type.
 */
using Torlenex.Core.Services.Model;
namespace Torlenex.Core.TriggerManagement
{
    public interface IJobIdentity : IIdentity
    {
        string Description { get; }
        int TriggerType { get; }
    }
}

/*
 * Identity of a trigger as a name and a group, from which another identity can be derived with a
 * prefix.
 */
using Torlenex.Core.Services.Model;
namespace Torlenex.Core.TriggerManagement
{
    public interface ITriggerIdentity : IIdentity
    {
        string GetName();
        string GetGroup();
        ITriggerIdentity GetPrefixedIdentity(string prefix);
    }
}

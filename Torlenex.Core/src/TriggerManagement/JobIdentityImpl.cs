/*
 * Internal concrete job identity that adds nothing of its own and passes name, group, description
 * and trigger type straight to BaseJobIdentity.
 */
using Torlenex.Core.Services.Model;

namespace Torlenex.Core.TriggerManagement
{
    internal class JobIdentityImpl : BaseJobIdentity
    {
        public JobIdentityImpl(string name, string group = null, string description = null, int? triggerType = null) : base(name, group, description, triggerType)
        {
        }
    }
}

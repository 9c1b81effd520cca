/*
 * Converts in both directions between Quartz trigger and job keys and the core identity types, as
 * extension methods. Quartz keys become instances of the nested TriggerIdentity and JobIdentity
 * classes. Core identities become new Quartz keys built from their name and group. Each method
 * throws ArgumentNullException when its receiver is null.
 */
using System;
using Torlenex.Core.Services.Model;
using Torlenex.Core.TriggerManagement;

namespace Torlenex.Projects.TriggerSystem
{
    static class TriggerServiceExtensions
    {
        public static ITriggerIdentity CreateTriggerIdentity(this Quartz.TriggerKey triggerKey)
        {
            if (triggerKey == null)
                throw new ArgumentNullException(nameof(triggerKey));

            return new TriggerIdentity(triggerKey.Name, triggerKey.Group);
        }

        public static IJobIdentity CreateJobIdentity(this Quartz.JobKey jobKey, string description = null, int? triggerType = null)
        {
            if (jobKey == null)
                throw new ArgumentNullException(nameof(jobKey));

            return new JobIdentity(jobKey.Name, jobKey.Group, description, triggerType);
        }

        /// <summary>
        /// This has the same name as the Quartz-to-core conversion but works in the reverse
        /// direction, and the receiver type decides which overload is used. Name and group are read
        /// through GetName and GetGroup.
        /// </summary>
        public static Quartz.TriggerKey CreateTriggerIdentity(this ITriggerIdentity triggerKey)
        {
            if (triggerKey == null)
                throw new ArgumentNullException(nameof(triggerKey));

            return new Quartz.TriggerKey(triggerKey.GetName(), triggerKey.GetGroup());
        }

        /// <summary>
        /// Only Name and Group carry over, so any description or trigger type on the identity is
        /// dropped in the Quartz JobKey.
        /// </summary>
        public static Quartz.JobKey CreateJobIdentity(this IJobIdentity jobKey)
        {
            if (jobKey == null)
                throw new ArgumentNullException(nameof(jobKey));

            return new Quartz.JobKey(jobKey.Name, jobKey.Group);
        }

        public class TriggerIdentity : BaseTriggerIdentity
        {
            public TriggerIdentity(string name, string group = null) : base(name, group) { }
        }

        public class JobIdentity : BaseJobIdentity
        {
            public JobIdentity(string name, string group = null, string description = null, int? triggerType = default) : base(name, group, description, triggerType) { }
        }
    }
}

/*
 * Stores a job's name and group through the base identity, along with an optional description and
 * a trigger type.
 */
using Torlenex.Core.TriggerManagement;

namespace Torlenex.Core.Services.Model
{
    /// <inheritdoc cref="IJobIdentity"/>
    public abstract class BaseJobIdentity : BaseIdentity, IJobIdentity
    {
        protected BaseJobIdentity(string name, string group = null, string description = null, int? triggerType = null) : base(name, group)
        {
            Description = description;
            // A null triggerType becomes 1; any value that is passed, including 0, is kept as
            // given.
            TriggerType = triggerType ?? 1;
        }

        /// <inheritdoc />
        public string Description { get; }

        /// <inheritdoc />
        public int TriggerType { get; }
    }
}

/*
 * Trigger identity whose name and group pass through a token parser service from the dependency
 * resolver, and fall back to the raw values when no service is registered or it returns null.
 */
using Catel.IoC;
using Torlenex.Core.TriggerManagement;

namespace Torlenex.Core.Services.Model
{
    /// <inheritdoc cref="ITriggerIdentity"/>
    public abstract class BaseTriggerIdentity : BaseIdentity, ITriggerIdentity
    {
        protected BaseTriggerIdentity(string name, string group = null) : base(name, group)
        {
        }

        /// <inheritdoc />
        public string GetGroup() => this.GetDependencyResolver().TryResolve<ITriggerKeyTokenParserService>()?.ParseTokens(this.Group) ?? this.Group;

        /// <inheritdoc />
        public string GetName() => this.GetDependencyResolver().TryResolve<ITriggerKeyTokenParserService>()?.ParseTokens(this.Name) ?? this.Name;

        /// <inheritdoc />
        public virtual ITriggerIdentity GetPrefixedIdentity(string prefix)
        {
            // The prefix goes after the parsed name: name "Sync" with prefix "A" gives "Sync_A",
            // and the parsed group is kept.
            return new TriggerIdentityImpl($"{this.GetName()}_{prefix}", this.GetGroup());
        }
    }
}

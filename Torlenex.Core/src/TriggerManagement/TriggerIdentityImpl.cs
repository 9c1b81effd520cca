using Torlenex.Core.Services.Model;


namespace Torlenex.Core.TriggerManagement
{
	/// <summary>
	/// Concrete trigger identity; it holds no state beyond what the base class keeps for name and
	/// group.
	/// </summary>
	internal class TriggerIdentityImpl : BaseTriggerIdentity
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="TriggerIdentityImpl"/> class.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <param name="group">The group.</param>
        public TriggerIdentityImpl(string name, string group = null) : base(name, group)
        {
        }
    }
}

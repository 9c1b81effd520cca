using System;
using System.Collections.Generic;
using JetBrains.Annotations;

namespace Torlenex.Utils.PluginSystem
{
    /// <summary>
    /// Plugin Initialisations Register.
    /// Registriert und verwaltet die verwendeten Plugins
    /// </summary>
    internal class PluginInitialisationRegisterImpl : BasePluginInitialisationRegister
    {
        /// <summary>
        /// Holds the identities of plugins already set up; the list is synchronized so lookups and
        /// registration can run from several threads.
        /// </summary>
        private readonly ICollection<Guid> _storage = new Collection.SynchronizedList<Guid>(); 

        /// <summary>
        /// Fragt ab, ob das Plugin bereits eingerichtet wurde
        /// </summary>
        /// <param name="plugin"> </param>
        /// <returns><c>true</c> wenn das Plugin bereits eingerichtet wurde, andernfalls <c>false</c>.</returns>
        public override bool IsPluginInitialized([NotNull] IPluginInformation plugin)
        {
            return _storage.Contains(plugin.Identity);
        }

        /// <summary>
        /// Registriert das Plugin als eingerichtet
        /// </summary>
        /// <param name="plugin"> Assembly </param>
        public override void RegisterPluginInitialized([NotNull] IPluginInformation plugin)
        {
            // Contains followed by Add is two separate calls, so two threads registering the same
            // identity at once can both add it; duplicates do not change the Contains result.
            if (!_storage.Contains(plugin.Identity))
            {
                _storage.Add(plugin.Identity);
            }
        }
    }
}

/*
 * Event data for one change of a plugin register: the metadata added, changed and removed. None of
 * the three sequences may be null, but any of them may be empty.
 */
using System;
using System.Collections.Generic;
using JetBrains.Annotations;

namespace Torlenex.Utils.PluginSystem
{
    public class PluginRegisterChangedEventArgs : EventArgs
    {
        public PluginRegisterChangedEventArgs(
            [NotNull] IEnumerable<IPluginMetaData> added,
            [NotNull] IEnumerable<IPluginMetaData> changed,
            [NotNull] IEnumerable<IPluginMetaData> removed)
        {
            if (added == null) throw new ArgumentNullException(nameof(added));
            if (changed == null) throw new ArgumentNullException(nameof(changed));
            if (removed == null) throw new ArgumentNullException(nameof(removed));
            
            // The sequences are stored as given and not copied. A lazily built sequence is
            // evaluated only when a handler enumerates it, and again on each further enumeration.
            Added = added;
            Changed = changed;
            Removed = removed;
        }

        /// <summary>
        /// Liste der hinzugefügten Plugins
        /// </summary>
        public IEnumerable<IPluginMetaData> Added { get; }

        /// <summary>
        /// Liste der geänderten Plugins
        /// </summary>
        public IEnumerable<IPluginMetaData> Changed { get; }

        /// <summary>
        /// Liste der entfernten Plugins
        /// </summary>
        public IEnumerable<IPluginMetaData> Removed { get; }
    }
}

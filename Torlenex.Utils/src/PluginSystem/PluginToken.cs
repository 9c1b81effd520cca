/*
 * Pairs a plugin's metadata with a lazily provided plugin instance. Every descriptive property
 * reads through to the metadata object supplied at construction, so the token reflects later
 * changes to it, such as a licensing state set afterwards. The instance comes either from an
 * already created plugin or from a MEF export whose value is fetched on first use. The non-generic
 * token fixes the plugin type to IBasePlugin.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Composition.Primitives;
using System.Diagnostics;
using Catel;
using Catel.Data;
using JetBrains.Annotations;
using Torlenex.Utils.Versioning;

namespace Torlenex.Utils.PluginSystem
{
    [DebuggerDisplay("Identity: {Identity}, Name: {Name}")]
    internal class PluginToken<TPluginType> : ModelBase,
        IPluginToken<TPluginType> where TPluginType : class, IBasePlugin
    {
        /// <summary>
        /// This is the single source for all forwarded properties, and it is never null after
        /// construction.
        /// </summary>
        private readonly IPluginMetaData _metaData;
        
        public PluginToken([NotNull] IPluginMetaData metaData, [NotNull] TPluginType plugin)
        {
            if (metaData == null) throw new ArgumentNullException(nameof(metaData));
            if (plugin == null) throw new ArgumentNullException(nameof(plugin));

            _metaData = metaData;
            
            // Wrapping an existing object in a Lazy keeps Instance uniform with the export case;
            // its value is simply the given plugin.
            Instance = new Lazy<TPluginType>(() => plugin);
        }
        
        public PluginToken([NotNull] IPluginMetaData metaData, [NotNull] Export export)
        {
            if (metaData == null) throw new ArgumentNullException(nameof(metaData));
            if (export == null) throw new ArgumentNullException(nameof(export));

            _metaData = metaData;
            
            // The export's value is fetched only on the first access to Instance.Value. If that
            // value is not a TPluginType, the as cast yields null instead of throwing.
            Instance = new Lazy<TPluginType>(() => export.Value as TPluginType);
        }

#region IBasePlugin Information

        public Guid Identity
        {
            get { return _metaData.Identity; }
        }

        public Guid Group
        {
            get { return _metaData.Group; }
        }

        public PluginIdentifier Identifier
        {
            get { return _metaData.Identifier; }
        }

        public string Name
        {
            get { return _metaData.Name; }
        }

        public string Publisher
        {
            get { return _metaData.Publisher; }
        }

        public string Description
        {
            get { return _metaData.Description; }
        }

        public XSemVersion Version
        {
            get { return _metaData.Version; }
        }

        public bool? IsLicensed
        {
            get { return _metaData.IsLicensed; }
        }

        public object License
        {
            get { return _metaData.License; }
        }

        public VersionRange CompatiblityVersions
        {
            get { return _metaData.CompatiblityVersions; }
        }

        public IEnumerable<PluginDependencyIdentifier> Dependencies
        {
            get { return _metaData.Dependencies; }
        }

        public IEnumerable<Guid> CompatibleContexts
        {
            get { return _metaData.CompatibleContexts; }
        }

#endregion

        /// <summary>
        /// Uses the default Lazy mode, so the factory runs at most once, even when several threads
        /// read Value at the same time.
        /// </summary>
        public Lazy<TPluginType> Instance { get; }
    }

    /// <exclude />
    internal class PluginToken : PluginToken<IBasePlugin>, IPluginToken
    {
        public PluginToken([NotNull] IPluginMetaData metaData, [NotNull] IBasePlugin plugin)
            : base(metaData, plugin)
        {
        }

        public PluginToken([NotNull] IPluginMetaData metaData, [NotNull] Export export)
            : base(metaData, export)
        {
        }
    }
}

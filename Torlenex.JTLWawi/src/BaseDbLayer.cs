/*
 * Abstract plugin base for a database layer: subclasses give hard and soft Wawi version ranges,
 * the service types they provide and initialization from a connection string.
 */
using System;
using Catel.IoC;
using Torlenex.JTLWawi.Modell;
using Torlenex.Utils.PluginSystem;
using Torlenex.Utils.Versioning;

namespace Torlenex.JTLWawi
{
    public abstract class BaseDbLayer : BasePlugin, IDbLayer
    {
        
        public abstract VersionRange HardWawiVersionRange { get; }

        public abstract VersionRange SoftWawiVersionRange { get; }

        /// <summary>
        /// Defaults to any provider version from 2.0.0 upward.
        /// </summary>
        public virtual VersionRange ProviderVersionRange => VersionRange.Parse("[2.0.0,)");

        public abstract Type[] Services { get; }

        public abstract void Initialize(string connectionString);
        public virtual void RegisterServices(IServiceLocator serviceLocator, XSemVersion version)
        {
        }
    }
}

/*
 * Identifies an application context by a Guid and a name, and requires equality with other
 * contexts.
 */
using System;

namespace Torlenex.Utils.PluginSystem
{
    public interface IApplicationContext : IEquatable<IApplicationContext>
    {
        #region Properties

        Guid Identity { get; }
        string Name { get; }

        #endregion Properties
    }
}

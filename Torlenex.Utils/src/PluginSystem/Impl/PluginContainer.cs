/*
 * Holds the result of a plugin load: the incompatibility flag, the initialized tokens and a
 * settable reload flag. Application context, version and start mode are read live from
 * IApplicationMetaData on each access. The first ReallyFirstStartChanged event from the
 * application metadata is relayed to this container's subscribers, and then the container
 * unsubscribes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Torlenex.Utils.Versioning;

namespace Torlenex.Utils.PluginSystem.Impl
{
    internal class PluginContainer : IPluginContainer
    {
        private readonly IApplicationMetaData _applicationMetaData;
        private EventHandler _handler;

        /// <inheritdoc />
        public PluginContainer(IApplicationMetaData applicationMetaData, bool isIncompatible, IEnumerable<IPluginToken> initializedTokens)
        {
            if (applicationMetaData is null) { throw new ArgumentNullException(nameof(applicationMetaData)); }

            _applicationMetaData = applicationMetaData;
            IsIncompatible = isIncompatible;
            // The tokens are copied into an array here. A null sequence makes ToArray throw
            // ArgumentNullException.
            InitializedPlugins = initializedTokens.ToArray();
            // The delegate is kept in a field so that the same instance can be removed from the
            // event later.
            _handler = ApplicationMetaData_RealyFirstStartChanged;
            applicationMetaData.ReallyFirstStartChanged += _handler;
        }

        /// <inheritdoc />
        public bool RequireContainerReload { get; set; }
        /// <inheritdoc />
        public bool IsIncompatible { get; }

        /// <inheritdoc />
        public IEnumerable<IPluginToken> InitializedPlugins { get; }

        /// <inheritdoc />
        public IApplicationContext ApplicationContext => _applicationMetaData.ApplicationContext;

        /// <inheritdoc />
        public XSemVersion ApplicationVersion => _applicationMetaData.ApplicationVersion;

        /// <inheritdoc />
        public FirstStartMode StartMode => _applicationMetaData.StartMode;

        /// <inheritdoc />
        public bool? ReallyFirstStart => _applicationMetaData.ReallyFirstStart;
        /// <inheritdoc />
        public event EventHandler ReallyFirstStartChanged;

        private void ApplicationMetaData_RealyFirstStartChanged(object sender, EventArgs e)
        {
            // Subscribers receive the original sender, not this container.
            ReallyFirstStartChanged?.Invoke(sender, e);
            // Detaching after the first event means later changes are not relayed.
            _applicationMetaData.ReallyFirstStartChanged -= _handler;
            _handler = null;
        }
    }
}

/*
 * Describes the running application: its version, context and start mode, and a nullable
 * first-start flag with an event named ReallyFirstStartChanged. ReportProgress is an async method
 * that takes a current count, a total count and the plugin being processed.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Torlenex.Utils.Versioning;

namespace Torlenex.Utils.PluginSystem
{
    public interface IApplicationMetaData
    {
        #region Properties

        XSemVersion ApplicationVersion { get; }
        IApplicationContext ApplicationContext { get; }
        FirstStartMode StartMode { get; }

        bool? ReallyFirstStart { get; }

        #endregion Properties

        #region Events

        event EventHandler ReallyFirstStartChanged;

        #endregion Events

        #region Methods

        Task ReportProgress(int current, int total, IPluginInformation currentPlugin, CancellationToken cancellationToken);

        #endregion Methods
    }
}

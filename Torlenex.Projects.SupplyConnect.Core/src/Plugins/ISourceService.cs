using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading;
using System.Threading.Tasks;
using Torlenex.Core.Saver;

namespace Torlenex.Projects.SupplyConnect.Plugins
{
    /// <summary>
    /// Base-Interface for any service send from supplier/vendor
    /// </summary>
    public interface ISourceService : IImporterService
    {
        /// <summary>
        /// Gets total duration of an operation
        /// </summary>
        TimeSpan ProcessingTime { get; }

        /// <summary>
        /// Identifies how the plugin will recognize the supplier product in the database
        /// </summary>
        IEnumerable<IdentityToFind> SearchIdentifier { get; }


        /// <summary>
        /// Still compiles with a warning; the async version is preferred.
        /// </summary>
        [Obsolete("Use `TrackProcessingFinishAsync` instead. Will be treated as an error from version 1.5.0. Will be removed in version 1.7.0.")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        Task TrackProcessingFinish();

        Task TrackProcessingFinishAsync(CancellationToken cancellationToken = default);

        /// <summary>
        /// Call at the start of a run, matched by TrackProcessingFinishAsync at its end.
        /// </summary>
        void StartProcessing();
    }
}

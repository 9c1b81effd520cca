/*
 * Base for service add-in plugins on top of BasePlugin. Subclasses must supply ProcessingAsync.
 * Initialization and reload default to completed no-ops, and both capability flags stay false
 * unless overridden.
 */
using System.Threading;
using System.Threading.Tasks;

using Common.Logging;

using Torlenex.Utils.PluginSystem;
using Torlenex.Utils.Service;
using Catel.Threading;
using Torlenex.Utils;
using Torlenex.Utils.Versioning;

#pragma warning disable 1591

namespace Torlenex.Core.Plugin
{
 public abstract class ServiceAddInPluginBase : BasePlugin, IServiceAddInPlugin
 {
  /// <inheritdoc />
  public virtual bool SupportsHeartBeat { get; }

  /// <inheritdoc />
  public virtual bool SupportsProgressReporting { get; }

  /// <inheritdoc />
  public abstract Task ProcessingAsync(IContextAccessor context, CancellationToken cancellationToken);

  /// <inheritdoc />
  public virtual Task InitializeAsync(IContextAccessor context, CancellationToken cancellationToken)
  {
   // Overrides that need no setup can keep this finished task.
   return TaskHelper.Completed;
  }

  /// <inheritdoc />
  public virtual Task ReloadAsync(CancellationToken cancellationToken)
  {
   return TaskHelper.Completed;
  }
 }
}

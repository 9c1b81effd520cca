/*
 * Shared base for the NetStock service add-ins. The constructor runs Statics.InitAppDomain, and
 * initialization awaits the base plugin's InitializeAsync before awaiting
 * Statics.MergeAttributesAsync with this instance.
 */
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;
using Torlenex.Core.Plugin;

namespace Torlenex.Projects.NetStock
{
    [SuppressMessage("Usage", "CA1001:Types that own disposable fields should be disposable", Justification = "<Pending>")]
    public abstract class NetStockBaseProcessingAddIn : ServiceAddInPluginBase
    {
        public NetStockBaseProcessingAddIn() => Statics.InitAppDomain();

        public override async Task InitializeAsync(IContextAccessor context, CancellationToken cancellationToken)
        {
            // The order matters: the merge starts only after the base plugin's initialization has
            // completed.
            await base.InitializeAsync(context, cancellationToken);
            await Statics.MergeAttributesAsync(this);
        }
    }
}

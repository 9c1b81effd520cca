using System;
using JetBrains.Annotations;
using Torlenex.Core.Store;
using Torlenex.Projects.SupplyConnect.Data;
using Torlenex.Projects.SupplyConnect.Plugins;
using Torlenex.Projects.SupplyConnect.Storage.Repository;
using Torlenex.Core.Saver;

namespace Torlenex.Projects.ScGoogleFeedSource.Services
{
    /// <summary>
    /// Binds the feed's sales session for the base service. The feed holds no separate supplier
    /// session, so the supplier-product path has nothing to hand out.
    /// </summary>
    internal class GoogleFeedSourceService : SalesProductSourceBaseService<GoogleFeedSalesProductSession>, ISupplierProductSourceService
    {
        public GoogleFeedSourceService([NotNull] SupplierModel supplier, [NotNull] PluginPropertiesModel[] properties, [NotNull] IStorageLogSession logSession, JTLWawi.Modell.ILieferant jtlSupplier)
            : base(supplier, properties, logSession, jtlSupplier)
        {
        }

        ISupplierProductSession ISupplierProductSourceService.FetchProducts(ICalculationService calculationService, IAvailabilityRepository availabilityRepository)
            => throw new NotSupportedException("The Google feed source reads sales products only.");
    }
}

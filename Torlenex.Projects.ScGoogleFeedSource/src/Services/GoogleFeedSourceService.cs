/*
 * Specialises SourceBaseService with the feed's supplier and sales product session types as its
 * two generic arguments, and adds no behaviour of its own.
 */
using JetBrains.Annotations;
using Torlenex.Core.Store;
using Torlenex.Projects.SupplyConnect.Data;
using Torlenex.Projects.SupplyConnect.Plugins;

namespace Torlenex.Projects.ScGoogleFeedSource.Services
{
    /// <summary>
    /// Binds the feed's supplier and sales sessions for the base service.
    /// </summary>
    internal class GoogleFeedSourceService : SourceBaseService<GoogleFeedSupplierProductSession, GoogleFeedSalesProductSession>
    {
        /// <summary>
        /// Supplier, plugin properties, log session and ERP supplier are passed unchanged to the
        /// base constructor.
        /// </summary>
        public GoogleFeedSourceService([NotNull] SupplierModel supplier, [NotNull] PluginPropertiesModel[] properties, [NotNull] IStorageLogSession logSession, JTLWawi.Modell.ILieferant jtlSupplier)
            : base(supplier, properties, logSession, jtlSupplier)
        {
        }
    }
}

/*
 * Adapts the shared supplier source service to this supplier. It forwards its constructor
 * arguments unchanged to the base class. It overrides only the order in which product identities
 * are searched.
 */
using Common.Logging;
using System.Collections.Generic;
using Torlenex.Core.Saver;
using Torlenex.Projects.ScSoftCarrierSource.Sessions;
using Torlenex.Projects.SupplyConnect.Data;
using Torlenex.Projects.SupplyConnect.Plugins;
using Torlenex.Projects.SupplyConnect.ViewModels;

namespace Torlenex.Projects.ScSoftCarrierSource.Services
{
    internal class SoftCarrierSourceService : SourceBaseService<SoftCarrierSupplierProductSession, SoftCarrierSupplierProductFetchSession, SoftCarrierSalesProductSession>
    {
        private static readonly ILog logger = LogManager.GetLogger(typeof(SoftCarrierSourceService));
        public SoftCarrierSourceService(SupplierModel supplier, PluginPropertiesModel[] properties,
            Core.Store.IStorageLogSession logSession, JTLWawi.Modell.ILieferant jtlSupplier)
            : base(supplier, properties, logSession, jtlSupplier)
        { }

        /// <summary>
        /// The order is set by the boolean property ScPropertyGtinPriority, which defaults to
        /// false. With false, the sequence is SuppliernumberAndSupplierId then Gtin. With true, it
        /// is Gtin then SuppliernumberAndSupplierId. Either way, each identity is yielded exactly
        /// once.
        /// </summary>
        public override IEnumerable<IdentityToFind> SearchIdentifier
        {
            get
            {
                // The property is read again on every enumeration, because this is an iterator
                // getter.
                var gtinPriority = Properties.GetProperty("ScPropertyGtinPriority", false);
                if (gtinPriority) yield return IdentityToFind.Gtin;
                yield return IdentityToFind.SuppliernumberAndSupplierId;
                if (!gtinPriority) yield return IdentityToFind.Gtin;
            }
        }
    }
}

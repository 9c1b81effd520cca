using System.Data;
using Torlenex.JTLWawi.JtlWawi1_0.Storage;
using Torlenex.JTLModel.JtlWawi1_08_07_04;
using Torlenex.JTLWawi.Core;

using Torlenex.JTLWawi.BaseServices.Storages;
using Torlenex.JTLWawi.BaseServices;

using Torlenex.JTLWawi.BaseServices.Models.ProductAssets;
using Torlenex.JTLWawi.BaseServices.Models.Products;
using Torlenex.JTLWawi.BaseServices.Models.Base;
using Torlenex.JTLWawi.BaseServices.Mappers;

using System.Data.Entity;
using IxroZo.Entities.Wawi.Base;
using IxroZo.Entities.Wawi.Assets;

namespace Torlenex.JTLWawi.JtlWawi1_0
{
    /// <summary>
    /// Passes itself as the second type argument so the shared base implementation can refer to
    /// this concrete service type; every behaviour comes from the base, fixed here to this
    /// version's JtlWawiDbContext.
    /// </summary>
    internal class ProductAssetsService : EfBaseProductAssetsService<JtlWawiDbContext, ProductAssetsService>, IProductAssetsService
    {
        /// <summary>
        /// Reuses an existing context instead of creating one.
        /// </summary>
        public ProductAssetsService(JtlWawiDbContext oldctx) : base(oldctx) { }

        public ProductAssetsService(IDbConnection databaseConnection) : base(databaseConnection) { }

        public ProductAssetsService(string connString) : base(connString) { }

    }
}

/*
 * Binds the generic product-assets base service to JtlWawiDbContext. Its three constructors each
 * pass an existing context, a database connection or a connection string straight to the base.
 */
using System.Data;
using Torlenex.JTLWawi.JtlWawi1_0.Storage;

using Torlenex.JTLWawi.BaseServices;


using System.Data.Entity;

namespace Torlenex.JTLWawi.JtlWawi1_0
{
    internal class ProductAssetsService : EfBaseProductAssetsService<JtlWawiDbContext, ProductAssetsService>, IProductAssetsService
    {
        public ProductAssetsService(JtlWawiDbContext oldctx) : base(oldctx) { }

        public ProductAssetsService(IDbConnection databaseConnection) : base(databaseConnection) { }

        public ProductAssetsService(string connString) : base(connString) { }

    }
}

/*
 * Entity Framework 6 context for the inter-company exchange data, exposing relationships, data
 * update rows and shipping method mappings. When the model is built it sets decimal precision and
 * links each update row to its relationship.
 */
using System;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration.Conventions;
using Catel.Data;
using Common.Logging;
using Torlenex.JTLWawi;
using Torlenex.Projects.InterCompanyExchange.Model;

namespace Torlenex.Projects.InterCompanyExchange.Storage
{
    internal class IceDbContext : BaseDbContext
    {
        private static readonly ILog logger = LogManager.GetLogger(typeof(IceDbContext));

        public IceDbContext() : base()
        {

        }

        public IceDbContext(string tenant) : base(tenant)
        {

        }

        public DbSet<TenantRelationshipModel> TenantRelationshipModels { get; set; }
        public DbSet<DataUpdateModel> StockUpdateModels { get; set; }
        public DbSet<ICEShippingMethodMapping> IceShipMapping { get; set; }

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            logger.DebugFormat("Action: {0}, Database: {1}", nameof(OnModelCreating), Database.Connection.Database);

            base.OnModelCreating(modelBuilder);

            // Every decimal column defaults to 28 digits with 15 after the point, leaving 13
            // before it; OrderDiscount below is the one exception.
            modelBuilder.Properties<decimal>().Configure(c => c.HasPrecision(28, 15));
            modelBuilder.Entity<TenantRelationshipModel>().IgnoreCatelProperties()
                .Property(x => x.OrderDiscount)
                .HasPrecision(28, 3);

            // Each data update row must reference a relationship through RelationShipId, and the
            // relationship side lists these rows in StockUpdateModels.
            modelBuilder.Entity<DataUpdateModel>()
                .HasRequired(x => x.RelationShip)
                .WithMany(x => x.StockUpdateModels)
                .HasForeignKey(x => x.RelationShipId);
        }
    }
}

/*
 * Creates the delivery reset table with a database-generated GUID key, a product-plus-supplier
 * index and a supply connect supplier index; Down reverses it.
 */
namespace Torlenex.Projects.ScUnkownProductResetter.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class Initial : DbMigration
    {
        public override void Up()
        {
            // The composite index column order, ProductId then SupplierId, matches the Index
            // attribute positions 0 and 1 on the model.
            CreateTable(
                "Torlenex.VcDeliveryReset",
                c => new
                    {
                        Id = c.Guid(nullable: false, identity: true),
                        ProductId = c.Int(nullable: false),
                        SupplierProductId = c.Int(nullable: false),
                        LastUpdated = c.DateTime(nullable: false),
                        SupplierId = c.Int(nullable: false),
                        ScSupplierId = c.Guid(nullable: false),
                    })
                .PrimaryKey(t => t.Id)
                .Index(t => new { t.ProductId, t.SupplierId }, name: "IX_ProductIdentifier")
                .Index(t => t.ScSupplierId);
        }
        
        public override void Down()
        {
            // Indexes are dropped before the table, in reverse of the order Up created them.
            DropIndex("Torlenex.VcDeliveryReset", new[] { "ScSupplierId" });
            DropIndex("Torlenex.VcDeliveryReset", "IX_ProductIdentifier");
            DropTable("Torlenex.VcDeliveryReset");
        }
    }
}

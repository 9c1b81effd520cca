/*
 * Creates Torlenex.ScMappedSuppliers, linking each row to a supplier in Torlenex.ScSuppliers and
 * holding sync flags and last-run times. Down undoes Up in reverse: foreign key first, then the
 * three indexes, then the table.
 */
namespace Torlenex.Projects.SupplyConnect.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class MappedSuppliers : DbMigration
    {
        public override void Up()
        {
            // The Guid key is marked identity, so the database generates it; cascadeDelete removes
            // a supplier's mapped rows when that supplier is deleted. SourceIdentity is capped at
            // 200 characters, short enough to be indexed.
            CreateTable(
                "Torlenex.ScMappedSuppliers",
                c => new
                    {
                        Id = c.Guid(nullable: false, identity: true),
                        SupplierId = c.Guid(nullable: false),
                        JtlSupplierId = c.Int(nullable: false),
                        SourceIdentity = c.String(maxLength: 200),
                        CatalogData = c.Boolean(nullable: false),
                        LastCatalogData = c.DateTime(),
                        StockData = c.Boolean(nullable: false),
                        LastStockData = c.DateTime(),
                        OrderExchangeActive = c.Boolean(nullable: false),
                        IsDirty = c.Boolean(nullable: false),
                        IsReadOnly = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.Id)
                .ForeignKey("Torlenex.ScSuppliers", t => t.SupplierId, cascadeDelete: true)
                .Index(t => t.SupplierId)
                .Index(t => t.JtlSupplierId)
                .Index(t => t.SourceIdentity);
            
        }
        
        public override void Down()
        {
            DropForeignKey("Torlenex.ScMappedSuppliers", "SupplierId", "Torlenex.ScSuppliers");
            DropIndex("Torlenex.ScMappedSuppliers", new[] { "SourceIdentity" });
            DropIndex("Torlenex.ScMappedSuppliers", new[] { "JtlSupplierId" });
            DropIndex("Torlenex.ScMappedSuppliers", new[] { "SupplierId" });
            // Supplier rows in Torlenex.ScSuppliers are untouched; only the mapping rows are lost.
            DropTable("Torlenex.ScMappedSuppliers");
        }
    }
}

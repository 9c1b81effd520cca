/*
 * Up creates the Torlenex.VcVendors table keyed by a Guid Id, with an index on each of the
 * nullable integer columns SupplierId and BaseCategoryId. Down undoes this.
 */
namespace Torlenex.Projects.SupplyConnect.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class Initial : DbMigration
    {
        public override void Up()
        {
            // Id is the only non-nullable column, and every string and integer field accepts null.
            CreateTable(
                "Torlenex.VcVendors",
                c => new
                    {
                        Id = c.Guid(nullable: false),
                        SupplierId = c.Int(),
                        Buyer = c.String(),
                        Password = c.String(),
                        BaseCategoryId = c.Int(),
                        Name = c.String(),
                    })
                .PrimaryKey(t => t.Id)
                .Index(t => t.SupplierId)
                .Index(t => t.BaseCategoryId);
            
        }
        
        public override void Down()
        {
            // Each index is dropped before its table, which reverses the creation order used in
            // Up.
            DropIndex("Torlenex.VcVendors", new[] { "BaseCategoryId" });
            DropIndex("Torlenex.VcVendors", new[] { "SupplierId" });
            DropTable("Torlenex.VcVendors");
        }
    }
}

/*
 * Entity Framework migration that adds a table pairing a vendor with an entity type and a property
 * name; Down removes it again.
 */
namespace Torlenex.Projects.SupplyConnect.Migrations
{
    using System.Data.Entity.Migrations;
    
    public partial class PropertyToIgnore : DbMigration
    {
        public override void Up()
        {
            // Deleting a vendor also deletes its rows here through the cascade, and the unique
            // index allows each entity type and property name pair only once per vendor.
            CreateTable(
                "Torlenex.VcPropertiesToIgnore",
                c => new
                    {
                        Id = c.Guid(nullable: false, identity: true),
                        VendorId = c.Guid(nullable: false),
                        EntityType = c.String(nullable: false, maxLength: 512),
                        PropertyName = c.String(nullable: false, maxLength: 256),
                    })
                .PrimaryKey(t => t.Id)
                .ForeignKey("Torlenex.VcVendors", t => t.VendorId, cascadeDelete: true)
                .Index(t => new { t.VendorId, t.EntityType, t.PropertyName }, unique: true, name: "IX_PropertyToIgnore");
            
        }
        
        public override void Down()
        {
            // The foreign key and the index are dropped before the table they belong to.
            DropForeignKey("Torlenex.VcPropertiesToIgnore", "VendorId", "Torlenex.VcVendors");
            DropIndex("Torlenex.VcPropertiesToIgnore", "IX_PropertyToIgnore");
            DropTable("Torlenex.VcPropertiesToIgnore");
        }
    }
}

namespace Torlenex.Projects.SupplyConnect.Migrations
{
    using System.Data.Entity.Migrations;
    
    public partial class AvailibilityMappings : DbMigration
    {
        public override void Up()
        {
            // With no cascade delete, a vendor that still has rows here cannot be deleted. Each
            // availability mapping appears only once per vendor; its stock is stored to two decimal
            // places. A null VendorId leaves a mapping without a vendor.
            CreateTable(
                "Torlenex.VcAvailibilities",
                c => new
                    {
                        Id = c.Guid(nullable: false, identity: true),
                        AvailiblityMapping = c.Guid(nullable: false),
                        VendorId = c.Guid(),
                        Stock = c.Decimal(nullable: false, precision: 18, scale: 2),
                    })
                .PrimaryKey(t => t.Id)
                .ForeignKey("Torlenex.VcVendors", t => t.VendorId)
                .Index(t => new { t.VendorId, t.AvailiblityMapping }, unique: true, name: "IX_Availibility");
            
        }
        
        public override void Down()
        {
            // This undoes Up in reverse order, dropping the constraints before the table.
            DropForeignKey("Torlenex.VcAvailibilities", "VendorId", "Torlenex.VcVendors");
            DropIndex("Torlenex.VcAvailibilities", "IX_Availibility");
            DropTable("Torlenex.VcAvailibilities");
        }
    }
}

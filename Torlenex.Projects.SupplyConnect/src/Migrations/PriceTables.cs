/*
 * Creates the price calculation table, keyed by Guid and owned by a vendor, and a tier table whose
 * rows each point at one calculation. Up creates the calculation table first because the tier
 * foreign key references it, and Down tears everything down in reverse order.
 */
namespace Torlenex.Projects.SupplyConnect.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class PriceTables : DbMigration
    {
        public override void Up()
        {
            // TaxClass starts nullable here, and CorrectionOfTaxClass later makes it required.
            // Deleting a vendor cascades to its calculations, and the tier table's cascade carries
            // that on to their tiers.
            CreateTable(
                "Torlenex.VcPriceCalculations",
                c => new
                    {
                        Id = c.Guid(nullable: false),
                        PriceTarget = c.Byte(nullable: false),
                        PriceSource = c.Byte(nullable: false),
                        TaxClass = c.Int(),
                        CalculationPercentLevel1 = c.Decimal(precision: 18, scale: 2),
                        CalculationPercentLevel2 = c.Decimal(precision: 18, scale: 2),
                        Vendor_Id = c.Guid(nullable: false),
                    })
                .PrimaryKey(t => t.Id)
                .ForeignKey("Torlenex.VcVendors", t => t.Vendor_Id, cascadeDelete: true)
                .Index(t => t.Vendor_Id);
            
            // Each tier belongs to exactly one calculation and covers the prices from FromValue to
            // ToValue.
            CreateTable(
                "Torlenex.VcPriceBeatifiers",
                c => new
                    {
                        Id = c.Guid(nullable: false),
                        FromValue = c.Decimal(nullable: false, precision: 18, scale: 2),
                        ToValue = c.Decimal(nullable: false, precision: 18, scale: 2),
                        BeautifierFormat = c.Int(nullable: false),
                        Calculation_Id = c.Guid(nullable: false),
                    })
                .PrimaryKey(t => t.Id)
                .ForeignKey("Torlenex.VcPriceCalculations", t => t.Calculation_Id, cascadeDelete: true)
                .Index(t => t.Calculation_Id);
            
        }
        
        public override void Down()
        {
            // Constraints and indexes are removed before the tables they sit on.
            DropForeignKey("Torlenex.VcPriceCalculations", "Vendor_Id", "Torlenex.VcVendors");
            DropForeignKey("Torlenex.VcPriceBeatifiers", "Calculation_Id", "Torlenex.VcPriceCalculations");
            DropIndex("Torlenex.VcPriceBeatifiers", new[] { "Calculation_Id" });
            DropIndex("Torlenex.VcPriceCalculations", new[] { "Vendor_Id" });
            // Tiers are dropped first because their table still references the calculation table.
            DropTable("Torlenex.VcPriceBeatifiers");
            DropTable("Torlenex.VcPriceCalculations");
        }
    }
}

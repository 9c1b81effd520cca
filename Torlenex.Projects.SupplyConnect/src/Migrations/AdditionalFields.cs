/*
 * Adds eight vendor settings columns to Torlenex.VcVendors: a sub-level pattern, delivery options,
 * four default stock amounts and a classification scheme id. Up adds them and Down removes the
 * same eight, so a column added to one method must also be handled in the other.
 */
namespace Torlenex.Projects.SupplyConnect.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class AdditionalFields : DbMigration
    {
        public override void Up()
        {
            AddColumn("Torlenex.VcVendors", "CategorySubLevelGenerationPattern", c => c.String());
            // The boolean and integer columns are non-nullable, so rows already in the table must
            // get a value when these columns are added.
            AddColumn("Torlenex.VcVendors", "CalculateExpectedDeliveryDate", c => c.Boolean(nullable: false));
            AddColumn("Torlenex.VcVendors", "DefaultDeliveryTime", c => c.Int(nullable: false));
            // Four nullable decimals with precision 18 and scale 2 hold two digits after the point
            // and up to 16 before it, so 1234.56 fits.
            AddColumn("Torlenex.VcVendors", "AvailableDefaultStock", c => c.Decimal(precision: 18, scale: 2));
            AddColumn("Torlenex.VcVendors", "PartiallyAvailableDefaultStock", c => c.Decimal(precision: 18, scale: 2));
            AddColumn("Torlenex.VcVendors", "ExpectingDeliveryDefaultStock", c => c.Decimal(precision: 18, scale: 2));
            AddColumn("Torlenex.VcVendors", "NotAvailableDefaultStock", c => c.Decimal(precision: 18, scale: 2));
            // This column is required and limited to 20 characters, and unicode: false asks for a
            // non-Unicode string type.
            AddColumn("Torlenex.VcVendors", "ClassificationSchemeId", c => c.String(nullable: false, maxLength: 20, unicode: false));
        }
        
        public override void Down()
        {
            // Dropping a column deletes its stored values, so running Down and then Up again does
            // not bring back earlier data.
            DropColumn("Torlenex.VcVendors", "ClassificationSchemeId");
            DropColumn("Torlenex.VcVendors", "NotAvailableDefaultStock");
            DropColumn("Torlenex.VcVendors", "ExpectingDeliveryDefaultStock");
            DropColumn("Torlenex.VcVendors", "PartiallyAvailableDefaultStock");
            DropColumn("Torlenex.VcVendors", "AvailableDefaultStock");
            DropColumn("Torlenex.VcVendors", "DefaultDeliveryTime");
            DropColumn("Torlenex.VcVendors", "CalculateExpectedDeliveryDate");
            DropColumn("Torlenex.VcVendors", "CategorySubLevelGenerationPattern");
        }
    }
}

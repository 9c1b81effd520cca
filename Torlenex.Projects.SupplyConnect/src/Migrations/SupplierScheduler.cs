/*
 * Adds interval and cron settings for the main and supplier schedules to vendors, and Down drops
 * the same four columns in reverse order.
 */
using System;
using System.Data.Entity.Migrations;
using Torlenex.Projects.SupplyConnect.Migrations;

namespace Torlenex.Projects.SupplyConnect.Migrations
{
    public partial class SupplierScheduler : DbMigration
    {
        public override void Up()
        {
            // Time columns with precision 7 keep seven digits of fractional seconds. Like the cron
            // strings, they are nullable, so existing vendors need no values.
            this.AddColumn("Torlenex.VcVendors", "MainInterval", c => c.Time(precision: 7));
            this.AddColumn("Torlenex.VcVendors", "SupplierInterval", c => c.Time(precision: 7));
            this.AddColumn("Torlenex.VcVendors", "MainCron", c => c.String());
            this.AddColumn("Torlenex.VcVendors", "SupplierCron", c => c.String());
        }
        
        public override void Down()
        {
            this.DropColumn("Torlenex.VcVendors", "SupplierCron");
            this.DropColumn("Torlenex.VcVendors", "MainCron");
            this.DropColumn("Torlenex.VcVendors", "SupplierInterval");
            this.DropColumn("Torlenex.VcVendors", "MainInterval");
        }
    }
}

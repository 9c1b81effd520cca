/*
 * Adds three supplier status columns to ScSuppliers (LastImport, LastDuration and LastError), and
 * Down drops them in the reverse order.
 */
namespace Torlenex.Projects.SupplyConnect.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class ProcessState : DbMigration
    {
        public override void Up()
        {
            // Precision 0 stores whole seconds only, so fractional seconds are dropped from saved
            // timestamps.
            AddColumn("Torlenex.ScSuppliers", "LastImport", c => c.DateTime(precision: 0));
            // Nullable long like LastImport, so both stay null for suppliers never imported.
            AddColumn("Torlenex.ScSuppliers", "LastDuration", c => c.Long());
            // This column holds at most 2048 characters of error text and allows null.
            AddColumn("Torlenex.ScSuppliers", "LastError", c => c.String(maxLength: 2048));
        }
        
        public override void Down()
        {
            DropColumn("Torlenex.ScSuppliers", "LastError");
            DropColumn("Torlenex.ScSuppliers", "LastDuration");
            DropColumn("Torlenex.ScSuppliers", "LastImport");
        }
    }
}

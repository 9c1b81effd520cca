namespace Torlenex.Projects.SupplyConnect.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class PerformanceControlling : DbMigration
    {
        public override void Up()
        {
            // Both limits are nullable bytes, so existing rows get null and no default value is
            // needed.
            AddColumn("Torlenex.ScSuppliers", "MaxThreads", c => c.Byte());
            AddColumn("Torlenex.ScSuppliers", "MaxErrorRetry", c => c.Byte());
        }
        
        public override void Down()
        {
            DropColumn("Torlenex.ScSuppliers", "MaxErrorRetry");
            DropColumn("Torlenex.ScSuppliers", "MaxThreads");
        }
    }
}

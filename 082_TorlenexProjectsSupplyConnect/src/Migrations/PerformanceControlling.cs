namespace Torlenex.Projects.SupplyConnect.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class PerformanceControlling : DbMigration
    {
        public override void Up()
        {
            // Existing rows get 0 for both limits, since no explicit default is given for these
            // non-nullable bytes.
            AddColumn("Torlenex.ScSuppliers", "MaxThreads", c => c.Byte(nullable: false));
            AddColumn("Torlenex.ScSuppliers", "MaxErrorRetry", c => c.Byte(nullable: false));
        }
        
        public override void Down()
        {
            DropColumn("Torlenex.ScSuppliers", "MaxErrorRetry");
            DropColumn("Torlenex.ScSuppliers", "MaxThreads");
        }
    }
}

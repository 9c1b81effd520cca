/*
 * Adds two required boolean flags, ExecuteProductChangedWorkflow and
 * ExecuteProductCreatedWorkflow, to Torlenex.VcVendors; Down drops them.
 */
namespace Torlenex.Projects.SupplyConnect.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class WorkflowSettings : DbMigration
    {
        public override void Up()
        {
            AddColumn("Torlenex.VcVendors", "ExecuteProductChangedWorkflow", c => c.Boolean(nullable: false));
            AddColumn("Torlenex.VcVendors", "ExecuteProductCreatedWorkflow", c => c.Boolean(nullable: false));
        }
        
        public override void Down()
        {
            // Drops run in the reverse of Up's add order, so each step undoes the most recent add.
            DropColumn("Torlenex.VcVendors", "ExecuteProductCreatedWorkflow");
            DropColumn("Torlenex.VcVendors", "ExecuteProductChangedWorkflow");
        }
    }
}

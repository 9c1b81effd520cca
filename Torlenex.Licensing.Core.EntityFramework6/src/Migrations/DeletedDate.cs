/*
 * Adds or removes a nullable Deleted timestamp column on the Torlenex.Licenses table.
 */
namespace Torlenex.Licensing.Core.EntityFramework6.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class DeletedDate : DbMigration
    {
        public override void Up()
        {
            // The column is nullable, so existing license rows get null.
            AddColumn("Torlenex.Licenses", "Deleted", c => c.DateTime());
        }
        
        public override void Down()
        {
            DropColumn("Torlenex.Licenses", "Deleted");
        }
    }
}

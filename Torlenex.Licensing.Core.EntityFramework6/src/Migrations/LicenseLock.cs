/*
 * Adds two nullable lock columns, LockedAt and LockToken, to Torlenex.Licenses, and removes them
 * again on downgrade.
 */
namespace Torlenex.Licensing.Core.EntityFramework6.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class LicenseLock : DbMigration
    {
        public override void Up()
        {
            AddColumn("Torlenex.Licenses", "LockedAt", c => c.DateTime());
            AddColumn("Torlenex.Licenses", "LockToken", c => c.Guid());
        }
        
        public override void Down()
        {
            // Drops the columns in the reverse order of Up.
            DropColumn("Torlenex.Licenses", "LockToken");
            DropColumn("Torlenex.Licenses", "LockedAt");
        }
    }
}

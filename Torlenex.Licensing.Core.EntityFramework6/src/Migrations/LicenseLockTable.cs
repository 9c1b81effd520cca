/*
 * Moves license locking from columns on Torlenex.Licenses into its own Torlenex.LicenseLocks
 * table, one row per license. Down restores the columns and drops the table.
 */
namespace Torlenex.Licensing.Core.EntityFramework6.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class LicenseLockTable : DbMigration
    {
        public override void Up()
        {
            // The primary key is LicenseId, so a license holds at most one lock row. All three
            // columns are required.
            CreateTable(
                "Torlenex.LicenseLocks",
                c => new
                    {
                        LicenseId = c.Guid(nullable: false),
                        LockedAt = c.DateTime(nullable: false),
                        LockToken = c.Guid(nullable: false),
                    })
                .PrimaryKey(t => t.LicenseId);
            
            // Values held in these columns are not copied, so the new table starts empty.
            DropColumn("Torlenex.Licenses", "LockedAt");
            DropColumn("Torlenex.Licenses", "LockToken");
        }
        
        public override void Down()
        {
            // The restored columns are nullable, so existing rows get null.
            AddColumn("Torlenex.Licenses", "LockToken", c => c.Guid());
            AddColumn("Torlenex.Licenses", "LockedAt", c => c.DateTime());
            DropTable("Torlenex.LicenseLocks");
        }
    }
}

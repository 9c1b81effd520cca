/*
 * Adds a nullable KeyWords text column of up to 512 characters to Torlenex.JobEntries; Down drops
 * it again.
 */
namespace Torlenex.Projects.JobLog.JobLogMigrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class KeyWords : DbMigration
    {
        public override void Up()
        {
            AddColumn("Torlenex.JobEntries", "KeyWords", c => c.String(maxLength: 512));
        }
        
        public override void Down()
        {
            DropColumn("Torlenex.JobEntries", "KeyWords");
        }
    }
}

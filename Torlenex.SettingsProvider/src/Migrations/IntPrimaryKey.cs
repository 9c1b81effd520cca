/*
 * Replaces a settings table keyed by a Guid with one keyed by an identity integer, then moves the
 * data across. Up first declares the old Guid-keyed table, then builds the new table with its
 * indexes, and finally copies the rows with one INSERT ... SELECT. Up has to keep this order,
 * because the copy reads the first table and writes the second. Down undoes only the new table.
 */
namespace Torlenex.SettingsProvider.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class IntPrimaryKey : DbMigration
    {
        public override void Up()
        {
            // The old store, which the copy below reads and RemoveOld drops (a new database has none).
            CreateTable(
                "dbo.vmVSettingsStore",
                c => new
                    {
                        Id = c.Guid(nullable: false),
                        ApplicationName = c.String(nullable: false, maxLength: 256),
                        Section = c.String(nullable: false, maxLength: 512),
                        SettingScope = c.Byte(nullable: false),
                        Host = c.String(maxLength: 256),
                        UserId = c.Int(nullable: false),
                        TenantId = c.Int(nullable: false),
                        Name = c.String(nullable: false, maxLength: 512),
                        Description = c.String(maxLength: 2048),
                        StringValue = c.String(maxLength: 256),
                        BinValue = c.Binary(),
                        Enabled = c.Boolean(nullable: false),
                        LastUpdate = c.DateTime(nullable: false),
                        ApplicationVersion = c.String(nullable: false, maxLength: 150),
                    })
                .PrimaryKey(t => t.Id);

            // The new table differs from the old one in several ways. UserId and TenantId become
            // nullable strings of up to 64 characters, so the copy converts old int values such as
            // 42 to '42'. StringValue loses its 256-character limit, ApplicationVersion becomes
            // nullable, and a rowversion column is added. IX_Identifier treats application,
            // section, name, host, user and tenant as one unique key.
            CreateTable(
                "dbo.vmSettingsStore",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        ApplicationName = c.String(nullable: false, maxLength: 256),
                        Section = c.String(nullable: false, maxLength: 512),
                        SettingScope = c.Byte(nullable: false),
                        Host = c.String(maxLength: 256),
                        UserId = c.String(maxLength: 64),
                        TenantId = c.String(maxLength: 64),
                        Name = c.String(nullable: false, maxLength: 512),
                        Description = c.String(maxLength: 2048),
                        StringValue = c.String(),
                        BinValue = c.Binary(),
                        Enabled = c.Boolean(nullable: false),
                        LastUpdate = c.DateTime(nullable: false),
                        ApplicationVersion = c.String(maxLength: 150),
                        RowVersion = c.Binary(nullable: false, fixedLength: true, timestamp: true, storeType: "rowversion"),
                    })
                .PrimaryKey(t => t.Id)
                .Index(t => new { t.ApplicationName, t.Section, t.Name, t.Host, t.UserId, t.TenantId }, unique: true, name: "IX_Identifier")
                .Index(t => t.UserId, name: "IX_UserIdKey")
                .Index(t => t.TenantId, name: "IX_TenantIdKey");
            
            // Copies every row from dbo.vmVSettingsStore, listing columns explicitly so Id is left
            // to the identity and RowVersion to the rowversion. The unique IX_Identifier index
            // already exists here, so old rows that share the same application, section, name,
            // host, user and tenant make the insert fail.
            Sql("INSERT INTO dbo.vmSettingsStore (ApplicationName,Section,SettingScope,Host,UserId,TenantId,Name,Description,StringValue,BinValue,Enabled,LastUpdate,ApplicationVersion) SELECT ApplicationName,Section,SettingScope,Host,UserId,TenantId,Name,Description,StringValue,BinValue,Enabled,LastUpdate,ApplicationVersion FROM dbo.vmVSettingsStore");
        }
        
        /// <summary>
        /// Reverses only the second CreateTable; dbo.vmVSettingsStore, which Up also creates, stays
        /// in place along with its rows.
        /// </summary>
        public override void Down()
        {
            // The three indexes are dropped in the reverse of the order Up adds them.
            DropIndex("dbo.vmSettingsStore", "IX_TenantIdKey");
            DropIndex("dbo.vmSettingsStore", "IX_UserIdKey");
            DropIndex("dbo.vmSettingsStore", "IX_Identifier");
            // Dropping the table discards the copied rows and the identity values they were given.
            DropTable("dbo.vmSettingsStore");
        }
    }
}

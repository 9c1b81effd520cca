/*
 * Migration that drops the dbo.vmVSettingsStore table. Reverting it recreates the table with its
 * full column layout and refills it from dbo.vmSettingsStore.
 */
namespace Torlenex.SettingsProvider.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public sealed partial class RemoveOld : DbMigration
    {
        public override void Up()
        {
            // Any rows left in the table are lost.
            DropTable("dbo.vmVSettingsStore");
        }
        
        public override void Down()
        {
            // Id is a non-null Guid primary key, UserId and TenantId are non-null ints, and
            // StringValue is capped at 256 characters.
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
            // By migration Id order, MoveSchema's Down runs before this and restores
            // dbo.vmSettingsStore. The source table's Id values are not copied, because every
            // inserted row gets a fresh key from NEWID().
            Sql("INSERT INTO dbo.vmVSettingsStore (Id,ApplicationName,Section,SettingScope,Host,UserId,TenantId,Name,Description,StringValue,BinValue,Enabled,LastUpdate,ApplicationVersion) SELECT NEWID(),ApplicationName,Section,SettingScope,Host,UserId,TenantId,Name,Description,StringValue,BinValue,Enabled,LastUpdate,ApplicationVersion FROM dbo.vmSettingsStore");
        }
    }
}

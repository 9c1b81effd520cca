/*
 * Rebuilds the client tracking schema from scratch. Up clears the migration history rows for two
 * context keys, drops any existing Clients and ClientIpAddresses tables in the Torlenex schema,
 * and then creates both tables anew. Down removes the foreign key, the two indexes and both
 * tables.
 */
namespace Torlenex.QuareZo.Client.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class Initial : DbMigration
    {
        public override void Up()
        {
            // Clears earlier history rows under both context keys, so no prior migration of either
            // context stays recorded beside this one.
            Sql("DELETE FROM [__MigrationHistory] where ContextKey = 'Torlenex.Core.Services.ClientDbContext'");
            Sql("DELETE FROM [__MigrationHistory] where ContextKey = 'Torlenex.QuareZo.Client.ClientDbContext'");
            
            // The IP table is dropped before Clients because it is the side that references a
            // client. IF OBJECT_ID with 'U' limits the check to user tables, so a table that does
            // not exist is skipped instead of failing the drop.
            Sql("IF OBJECT_ID('Torlenex.ClientIpAddresses', 'U') IS NOT NULL \r\n  DROP TABLE Torlenex.ClientIpAddresses; ");
            Sql("IF OBJECT_ID('Torlenex.Clients', 'U') IS NOT NULL \r\n  DROP TABLE Torlenex.Clients; ");
            // Cascade delete is on, so removing a client row also removes its IP address rows.
            CreateTable(
                    "Torlenex.ClientIpAddresses",
                    c => new
                        {
                            Id = c.Guid(nullable: false),
                            Ip = c.String(nullable: true),
                            Client_Id = c.Guid(nullable: false),
                        })
                .PrimaryKey(t => t.Id)
                .ForeignKey("Torlenex.Clients", t => t.Client_Id, true)
                .Index(t => t.Client_Id);
            
            // IX_Identity is unique over five columns, so no two rows may share fingerprint,
            // context id, profile name, process id and application name all at once.
            CreateTable(
                    "Torlenex.Clients",
                    c => new
                        {
                            Id = c.Guid(nullable: false),
                            FingerPrint = c.String(maxLength: 128),
                            ApplicationContextId = c.Guid(nullable: false),
                            ProcessId = c.Int(false),
                            ProfileName = c.String(maxLength: 80),
                            LastOnline = c.DateTime(nullable: false),
                            ParentProcessId = c.Int(nullable: true),
                            ApplicationName = c.String(maxLength: 120),
                            HostName = c.String(nullable: true, maxLength: 255),
                        })
                .PrimaryKey(t => t.Id)
                .Index(t => new { t.FingerPrint, t.ApplicationContextId, t.ProfileName, t.ProcessId, t.ApplicationName }, "IX_Identity", true);
        }
        
        public override void Down()
        {
            DropForeignKey("Torlenex.ClientIpAddresses", "Client_Id", "Torlenex.Clients");
            DropIndex("Torlenex.Clients", "IX_Identity");
            DropIndex("Torlenex.ClientIpAddresses", new[] { "Client_Id" });
            DropTable("Torlenex.Clients");
            DropTable("Torlenex.ClientIpAddresses");
        }
    }
}

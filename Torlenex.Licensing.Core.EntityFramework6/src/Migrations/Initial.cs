/*
 * Builds the licensing schema's three tables in Up and removes them again in Down. Up creates
 * Licenses first because LicenseErrors holds a foreign key to it, while LicenseMetadata stands
 * alone with no key to either table. Down runs in reverse: it drops the key and the indexes, then
 * the tables, child before parent.
 */
namespace Torlenex.Licensing.Core.EntityFramework6.Migrations {
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class Initial : DbMigration {
        public override void Up() {
            // LicenseId gets a unique index, so the database rejects a second row with the same
            // LicenseId.
            CreateTable(
                "Torlenex.Licenses",
                c => new {
                    Id = c.Guid(nullable: false),
                    LicenseId = c.Guid(nullable: false),
                    Token = c.Guid(),
                    IsBlocked = c.Boolean(nullable: false),
                    BlockingReason = c.String(maxLength: 1000),
                    Signature = c.Binary(maxLength: 256),
                    Document = c.String(storeType: "xml"),
                })
                .PrimaryKey(t => t.Id)
                .Index(t => t.LicenseId, unique: true);
            
            // LicenseData_Id is nullable, so an error row may exist without a license.
            CreateTable(
                "Torlenex.LicenseErrors",
                c => new {
                    Id = c.Guid(nullable: false),
                    Message = c.String(),
                    LicenseData_Id = c.Guid(),
                })
                .PrimaryKey(t => t.Id)
                .ForeignKey("Torlenex.Licenses", t => t.LicenseData_Id)
                .Index(t => t.LicenseData_Id);
            
            CreateTable(
                "Torlenex.LicenseMetadata",
                c => new {
                    Id = c.Guid(nullable: false),
                    Token = c.Guid(),
                    LastValidation = c.DateTime(nullable: false),
                    Version = c.String(maxLength: 255),
                })
                .PrimaryKey(t => t.Id);       
        }
        
        public override void Down() {
            // The key has to go before Licenses is dropped, or the database would refuse that
            // drop.
            DropForeignKey("Torlenex.LicenseErrors", "LicenseData_Id", "Torlenex.Licenses");
            DropIndex("Torlenex.LicenseErrors", new[] { "LicenseData_Id" });
            DropIndex("Torlenex.Licenses", new[] { "LicenseId" });
            DropTable("Torlenex.LicenseMetadata");
            DropTable("Torlenex.LicenseErrors");
            DropTable("Torlenex.Licenses");
        }
    }
}

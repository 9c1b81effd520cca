/*
 * Adds two cache tables to the Torlenex schema: one row per supplier item, and one row per
 * supplier with its run state and counters. Entity Framework runs Up when migrating forward past
 * this migration and Down when rolling back, and Down removes exactly what Up creates.
 */
namespace Torlenex.Projects.SupplyConnect.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class SCCachedTables : DbMigration
    {
        public override void Up()
        {
            // The unique composite index allows at most one cached row for each pair of SupplierId
            // and ItemId, so the database rejects an insert that repeats a pair.
            CreateTable(
                "Torlenex.ScCachedItems",
                c => new
                    {
                        CachedItemId = c.Int(nullable: false, identity: true),
                        SupplierId = c.Int(nullable: false),
                        ItemId = c.String(maxLength: 40),
                        CheckSum = c.String(maxLength: 32),
                        CreatedAt = c.DateTime(nullable: false),
                        LastUpdated = c.DateTime(nullable: false),
                    })
                .PrimaryKey(t => t.CachedItemId)
                .Index(t => new { t.SupplierId, t.ItemId }, unique: true, name: "SupplierItemSearchIndex");
            
            // LastRun and RunningSince are the only nullable timestamps, so rows can exist before
            // either is known.
            CreateTable(
                "Torlenex.ScCachedSuppliers",
                c => new
                    {
                        CachedSupplierId = c.Int(nullable: false, identity: true),
                        SupplierGuid = c.Guid(nullable: false),
                        RealSupplierId = c.Int(nullable: false),
                        SettingsCheckSum = c.String(maxLength: 32),
                        CreatedAt = c.DateTime(nullable: false),
                        LastUpdated = c.DateTime(nullable: false),
                        IsRunning = c.Boolean(nullable: false),
                        QuarezoProcessId = c.Int(nullable: false),
                        LockingProcessId = c.Int(nullable: false),
                        LastRun = c.DateTime(),
                        TotalEOLItems = c.Int(nullable: false),
                        LastRunNewEOLs = c.Int(nullable: false),
                        LastUpdatedItems = c.Int(nullable: false),
                        LastDurration = c.Time(precision: 7),
                        RunningSince = c.DateTime(),
                    })
                .PrimaryKey(t => t.CachedSupplierId);
            
        }
        
        /// <summary>
        /// Returns the schema to its state before this migration by removing both tables and the
        /// index.
        /// </summary>
        public override void Down()
        {
            // The index is removed by the same name Up gave it, before its table is dropped.
            DropIndex("Torlenex.ScCachedItems", "SupplierItemSearchIndex");
            // No foreign keys link the two tables here, so the order of these two drops does not
            // matter.
            DropTable("Torlenex.ScCachedSuppliers");
            DropTable("Torlenex.ScCachedItems");
        }
    }
}

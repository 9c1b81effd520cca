/*
 * Reshapes the category, error and product tables under JobLogEntries so that each row is keyed by
 * its entry's Id, instead of having its own Id plus an Entry_Id link. Up drops the keys, indexes
 * and old Id columns, renames Entry_Id to Id, and then rebuilds the primary key, index and foreign
 * key on it. The product table also has its Type column renamed to EntityType. Down runs the same
 * steps in reverse and restores identity Ids and cascading Entry_Id foreign keys.
 */
namespace Torlenex.Projects.JobLog.JobLogMigrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class TypeChanges : DbMigration
    {
        public override void Up()
        {
            // The foreign keys go first because they depend on the Entry_Id columns that are about
            // to be renamed and retyped.
            DropForeignKey("Torlenex.JobLogEntryCategories", "Entry_Id", "Torlenex.JobLogEntries");
            DropForeignKey("Torlenex.JobLogEntryErrors", "Entry_Id", "Torlenex.JobLogEntries");
            DropForeignKey("Torlenex.JobLogEntryProducts", "Entry_Id", "Torlenex.JobLogEntries");
            // The primary keys sit on the old Id columns, which must lose them before those
            // columns can be dropped.
            DropPrimaryKey("Torlenex.JobLogEntryCategories");
            DropPrimaryKey("Torlenex.JobLogEntryErrors");
            DropPrimaryKey("Torlenex.JobLogEntryProducts");
            DropIndex("Torlenex.JobLogEntryCategories", new[] { "Entry_Id" });
            DropIndex("Torlenex.JobLogEntryErrors", new[] { "Entry_Id" });
            DropIndex("Torlenex.JobLogEntryProducts", new[] { "Type" });
            DropIndex("Torlenex.JobLogEntryProducts", new[] { "Entry_Id" });
            // The old Id columns are dropped before the renames so that Entry_Id can take the name
            // Id without a clash. Their values are lost.
            DropColumn("Torlenex.JobLogEntryCategories", "Id");
            DropColumn("Torlenex.JobLogEntryErrors", "Id");
            DropColumn("Torlenex.JobLogEntryProducts", "Id");
            RenameColumn(table: "Torlenex.JobLogEntryCategories", name: "Entry_Id", newName: "Id");
            RenameColumn(table: "Torlenex.JobLogEntryErrors", name: "Entry_Id", newName: "Id");
            RenameColumn(table: "Torlenex.JobLogEntryProducts", name: "Entry_Id", newName: "Id");
            RenameColumn(table: "Torlenex.JobLogEntryProducts", name: "Type", newName: "EntityType");
            // Setting Id to non-nullable fails on any row whose former Entry_Id is null.
            // AddPrimaryKey below fails if two rows pointed at the same entry, so each entry may
            // own at most one row per table.
            AlterColumn("Torlenex.JobLogEntryCategories", "Id", c => c.Guid(nullable: false));
            AlterColumn("Torlenex.JobLogEntryErrors", "Id", c => c.Guid(nullable: false));
            AlterColumn("Torlenex.JobLogEntryProducts", "Id", c => c.Guid(nullable: false));
            AddPrimaryKey("Torlenex.JobLogEntryCategories", "Id");
            AddPrimaryKey("Torlenex.JobLogEntryErrors", "Id");
            AddPrimaryKey("Torlenex.JobLogEntryProducts", "Id");
            CreateIndex("Torlenex.JobLogEntryCategories", "Id");
            CreateIndex("Torlenex.JobLogEntryErrors", "Id");
            CreateIndex("Torlenex.JobLogEntryProducts", "Id");
            CreateIndex("Torlenex.JobLogEntryProducts", "EntityType");
            // These foreign keys have no cascade rule. CascadingDelete replaces them with
            // cascading versions.
            AddForeignKey("Torlenex.JobLogEntryCategories", "Id", "Torlenex.JobLogEntries", "Id");
            AddForeignKey("Torlenex.JobLogEntryErrors", "Id", "Torlenex.JobLogEntries", "Id");
            AddForeignKey("Torlenex.JobLogEntryProducts", "Id", "Torlenex.JobLogEntries", "Id");
        }
        
        public override void Down()
        {
            // Down first frees the Id columns from every constraint and index so they can be
            // retyped and renamed.
            DropForeignKey("Torlenex.JobLogEntryProducts", "Id", "Torlenex.JobLogEntries");
            DropForeignKey("Torlenex.JobLogEntryErrors", "Id", "Torlenex.JobLogEntries");
            DropForeignKey("Torlenex.JobLogEntryCategories", "Id", "Torlenex.JobLogEntries");
            DropIndex("Torlenex.JobLogEntryProducts", new[] { "EntityType" });
            DropIndex("Torlenex.JobLogEntryProducts", new[] { "Id" });
            DropIndex("Torlenex.JobLogEntryErrors", new[] { "Id" });
            DropIndex("Torlenex.JobLogEntryCategories", new[] { "Id" });
            DropPrimaryKey("Torlenex.JobLogEntryProducts");
            DropPrimaryKey("Torlenex.JobLogEntryErrors");
            DropPrimaryKey("Torlenex.JobLogEntryCategories");
            AlterColumn("Torlenex.JobLogEntryProducts", "Id", c => c.Guid(nullable: false, identity: true));
            AlterColumn("Torlenex.JobLogEntryErrors", "Id", c => c.Guid(nullable: false, identity: true));
            AlterColumn("Torlenex.JobLogEntryCategories", "Id", c => c.Guid(nullable: false, identity: true));
            // The old key column is renamed back to Entry_Id while keeping its values, so each row's
            // link to its entry survives.
            RenameColumn(table: "Torlenex.JobLogEntryProducts", name: "Id", newName: "Entry_Id");
            RenameColumn(table: "Torlenex.JobLogEntryErrors", name: "Id", newName: "Entry_Id");
            RenameColumn(table: "Torlenex.JobLogEntryCategories", name: "Id", newName: "Entry_Id");
            RenameColumn(table: "Torlenex.JobLogEntryProducts", name: "EntityType", newName: "Type");
            // The re-added Id has identity: true, so the database fills it for existing rows before
            // it becomes the key again.
            AddColumn("Torlenex.JobLogEntryProducts", "Id", c => c.Guid(nullable: false, identity: true));
            AddColumn("Torlenex.JobLogEntryErrors", "Id", c => c.Guid(nullable: false, identity: true));
            AddColumn("Torlenex.JobLogEntryCategories", "Id", c => c.Guid(nullable: false, identity: true));
            // Once AddColumn has filled it, the new Id keys every row, and Entry_Id returns to
            // being an ordinary indexed foreign key.
            AddPrimaryKey("Torlenex.JobLogEntryProducts", "Id");
            AddPrimaryKey("Torlenex.JobLogEntryErrors", "Id");
            AddPrimaryKey("Torlenex.JobLogEntryCategories", "Id");
            CreateIndex("Torlenex.JobLogEntryProducts", "Entry_Id");
            CreateIndex("Torlenex.JobLogEntryProducts", "Type");
            CreateIndex("Torlenex.JobLogEntryErrors", "Entry_Id");
            CreateIndex("Torlenex.JobLogEntryCategories", "Entry_Id");
            // Unlike the keys Up creates, these restored foreign keys cascade, so deleting an
            // entry removes its linked rows.
            AddForeignKey("Torlenex.JobLogEntryProducts", "Entry_Id", "Torlenex.JobLogEntries", "Id", cascadeDelete: true);
            AddForeignKey("Torlenex.JobLogEntryErrors", "Entry_Id", "Torlenex.JobLogEntries", "Id", cascadeDelete: true);
            AddForeignKey("Torlenex.JobLogEntryCategories", "Entry_Id", "Torlenex.JobLogEntries", "Id", cascadeDelete: true);
        }
    }
}

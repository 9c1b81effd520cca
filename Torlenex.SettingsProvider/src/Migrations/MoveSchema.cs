/*
 * Migration that renames the old settings table and moves it from the dbo schema into the Torlenex
 * schema.
 */
namespace Torlenex.SettingsProvider.Migrations
{
    using System.Data.Entity.Migrations;
    
    public sealed partial class MoveSchema : DbMigration
    {
        public override void Up()
        {
            RenameTable("dbo.vmSettingsStore", "SettingsStore");
            // The rename runs first, so the table is still found under dbo.
            MoveTable(name: "dbo.SettingsStore", newSchema: "Torlenex");
        }
        
        public override void Down()
        {
            // Down undoes Up in reverse order.
            MoveTable(name: "Torlenex.SettingsStore", newSchema: "dbo");
            RenameTable("dbo.SettingsStore", "vmSettingsStore");
        }
    }
}

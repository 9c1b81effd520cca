/*
 * Drops the IsDirty and IsReadOnly flags from the mapped-supplier table. Down re-adds them as
 * non-nullable booleans, but their earlier values are not restored.
 */
namespace Torlenex.Projects.SupplyConnect.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class MappedSuppliersExtend : DbMigration
    {
        public override void Up()
        {
            DropColumn("Torlenex.ScMappedSuppliers", "IsDirty");
            DropColumn("Torlenex.ScMappedSuppliers", "IsReadOnly");
        }
        
        public override void Down()
        {
            AddColumn("Torlenex.ScMappedSuppliers", "IsReadOnly", c => c.Boolean(nullable: false));
            AddColumn("Torlenex.ScMappedSuppliers", "IsDirty", c => c.Boolean(nullable: false));
        }
    }
}

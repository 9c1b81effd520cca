/*
 * Adds a unique index named UniqueSource on SupplierId plus SourceIdentity, so a pair may appear
 * only once. Down drops it by that name.
 */
namespace Torlenex.Projects.SupplyConnect.Migrations
{
    using System.Data.Entity.Migrations;
    
    public partial class UniqueKey : DbMigration
    {
        public override void Up()
        {
            CreateIndex("Torlenex.ScMappedSuppliers", new[] { "SupplierId", "SourceIdentity" }, unique: true, name: "UniqueSource");
        }
        
        public override void Down()
        {
            DropIndex("Torlenex.ScMappedSuppliers", "UniqueSource");
        }
    }
}

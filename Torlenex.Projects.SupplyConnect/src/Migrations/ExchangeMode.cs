/*
 * Replaces the supplier table's single QuickSyncOperationMode byte with separate stock and catalog
 * mode bytes, carrying the old value into the stock column shifted up by one. Down reverses this.
 */
namespace Torlenex.Projects.SupplyConnect.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class ExchangeMode : DbMigration
    {
        public override void Up()
        {
            AddColumn("Torlenex.ScSuppliers", "StockExchangeOperationMode", c => c.Byte(nullable: false));
            AddColumn("Torlenex.ScSuppliers", "CatalogExchangeOperationMode", c => c.Byte(nullable: false));
            // Runs between the AddColumn and the DropColumn so the old value is still there to
            // copy; for example, QuickSync 2 becomes Stock 3.
            Sql("UPDATE Torlenex.ScSuppliers SET StockExchangeOperationMode = QuickSyncOperationMode + 1");
            
            DropColumn("Torlenex.ScSuppliers", "QuickSyncOperationMode");
        }
        
        public override void Down()
        {
            AddColumn("Torlenex.ScSuppliers", "QuickSyncOperationMode", c => c.Byte(nullable: false));
            // Undoes the shift; Stock 3 becomes QuickSync 2, and catalog mode values are
            // discarded.
            Sql("UPDATE Torlenex.ScSuppliers SET QuickSyncOperationMode = StockExchangeOperationMode - 1");
            
            DropColumn("Torlenex.ScSuppliers", "CatalogExchangeOperationMode");
            DropColumn("Torlenex.ScSuppliers", "StockExchangeOperationMode");
            
        }
    }
}

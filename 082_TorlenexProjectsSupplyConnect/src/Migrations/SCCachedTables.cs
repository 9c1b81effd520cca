namespace Torlenex.Projects.SupplyConnect.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class SCCachedTables : DbMigration
    {
        public override void Up()
        {
            // SupplierId and ItemId together must be unique, so a second cached row for the same
            // supplier and item fails on insert. ItemId is nullable; how null pairs count toward
            // uniqueness depends on the database.
            CreateTable(
                "Torlenex.ScCachedItems",
                c => new
                    {
                        CachedItemId = c.Int(nullable: false, identity: true),
                        SupplierId = c.Int(nullable: false),
                        ItemId = c.String(maxLength: 40),
                        EAN = c.String(maxLength: 32),
                        LastModifiedOn = c.DateTime(nullable: false),
                        DownloadedOn = c.DateTime(nullable: false),
                    })
                .PrimaryKey(t => t.CachedItemId)
                .Index(t => new { t.SupplierId, t.ItemId }, unique: true, name: "SupplierItemSearchIndex");
            
            // ItemsDownloadedOn and AuthTokenExpiresOn are the only nullable timestamps, so rows
            // can exist before either is known.
            CreateTable(
                "Torlenex.ScCachedSuppliers",
                c => new
                    {
                        CachedSupplierId = c.Int(nullable: false, identity: true),
                        SourceSupplierId = c.Guid(nullable: false),
                        SupplierNo = c.Int(nullable: false),
                        Name = c.String(maxLength: 32),
                        LastModifiedOn = c.DateTime(nullable: false),
                        DownloadedOn = c.DateTime(nullable: false),
                        GranularityAvailable = c.Boolean(nullable: false),
                        ConditionsCount = c.Int(nullable: false),
                        ItemsCount = c.Int(nullable: false),
                        ItemsDownloadedOn = c.DateTime(),
                        BrandsCount = c.Int(nullable: false),
                        CategoriesCount = c.Int(nullable: false),
                        CurrenciesCount = c.Int(nullable: false),
                        Translated = c.Time(precision: 7),
                        AuthTokenExpiresOn = c.DateTime(),
                    })
                .PrimaryKey(t => t.CachedSupplierId);
            
        }
        
        /// <summary>
        /// Reverts Up completely, leaving neither cache table.
        /// </summary>
        public override void Down()
        {
            // The unique index is dropped before its table; dropping the table first would leave
            // this call naming an index that no longer exists.
            DropIndex("Torlenex.ScCachedItems", "SupplierItemSearchIndex");
            DropTable("Torlenex.ScCachedSuppliers");
            DropTable("Torlenex.ScCachedItems");
        }
    }
}

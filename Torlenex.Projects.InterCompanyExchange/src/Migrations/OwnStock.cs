/*
 * Adds a RealStock decimal column to the article-update table and drops it on rollback.
 */
namespace Torlenex.Projects.InterCompanyExchange.Migrations {
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class OwnStock : DbMigration {
        public override void Up() {
            // No nullable argument is given, so the column allows null and existing rows get null;
            // precision 28 with scale 15 leaves 13 digits before the point, as in 1234567890123.5.
            AddColumn("Torlenex.IceDataArticleUpdate", "RealStock", c => c.Decimal(precision: 28, scale: 15));
        }
        
        public override void Down() {
            DropColumn("Torlenex.IceDataArticleUpdate", "RealStock");
        }
    }
}

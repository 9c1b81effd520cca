/*
 * Drops the shipping-method mapping table outright and, on rollback, recreates it in the shape
 * Modelchanges left.
 */
namespace Torlenex.Projects.InterCompanyExchange.Migrations
{
    using System.Data.Entity.Migrations;
    
    public partial class Modelchanges2 : DbMigration
    {
        public override void Up()
        {
            // Every row goes with the table, and the Down step cannot restore them.
            DropTable("Torlenex.ICEShippingMethodMapping");
        }
        
        /// <summary>
        /// After rollback, inserts must supply SenderTenantId, RecieverTenantId and EditMode, since
        /// none of them is nullable or has a default.
        /// </summary>
        public override void Down()
        {
            // The recreated table has the columns and key that Modelchanges left, and it holds no
            // rows.
            CreateTable(
                "Torlenex.ICEShippingMethodMapping",
                c => new
                    {
                        ICEShippingMethodMappingId = c.Int(nullable: false, identity: true),
                        SenderTenantId = c.Int(nullable: false),
                        RecieverTenantId = c.Int(nullable: false),
                        EditMode = c.Int(nullable: false),
                    })
                .PrimaryKey(t => t.ICEShippingMethodMappingId);
        }
    }
}

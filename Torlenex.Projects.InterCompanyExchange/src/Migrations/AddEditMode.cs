/*
 * Migration that creates the shipping method mapping table with an identity key and then adds a
 * non-nullable EditMode column to it.
 */
namespace Torlenex.Projects.InterCompanyExchange.Migrations
{
    using System.Data.Entity.Migrations;
    
    public partial class AddEditMode : DbMigration
    {
        /// <summary>
        /// Both steps name the same table, and renaming it in one place without the other breaks
        /// the migration.
        /// </summary>
        public override void Up()
        {
            // The table must exist before the AddColumn below runs, so the order of the two steps
            // matters.
            CreateTable(
                "Torlenex.ICEShippingMethodMapping",
                c => new
                    {
                        ICEShippingMethodMappingId = c.Int(nullable: false, identity: true),
                        SenderTenantId = c.Int(nullable: false),
                        SenderId = c.Int(nullable: false),
                        MappedSenderId = c.Int(nullable: false),
                        RecieverTenantId = c.Int(nullable: false),
                        RecieverId = c.Int(nullable: false),
                        MappedRecieverId = c.Int(nullable: false),
                    })
                .PrimaryKey(t => t.ICEShippingMethodMappingId);
            
            // No default value is given, so existing rows get the column type's default, which is
            // zero on SQL Server.
            AddColumn("Torlenex.ICEShippingMethodMapping", "EditMode", c => c.Int(nullable: false));
        }
        
        public override void Down()
        {
            DropColumn("Torlenex.ICEShippingMethodMapping", "EditMode");
        }
    }
}

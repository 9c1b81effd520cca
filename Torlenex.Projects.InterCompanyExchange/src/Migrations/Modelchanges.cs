/*
 * Removes the sender and receiver id columns from the shipping-method mapping table and restores
 * their definitions on rollback.
 */
namespace Torlenex.Projects.InterCompanyExchange.Migrations
{
    using System.Data.Entity.Migrations;
    
    public partial class Modelchanges : DbMigration
    {
        public override void Up()
        {
            // Dropping these columns discards their values, and Down cannot bring them back.
            DropColumn("Torlenex.ICEShippingMethodMapping", "SenderId");
            DropColumn("Torlenex.ICEShippingMethodMapping", "MappedSenderId");
            DropColumn("Torlenex.ICEShippingMethodMapping", "RecieverId");
            DropColumn("Torlenex.ICEShippingMethodMapping", "MappedRecieverId");
        }
        
        public override void Down()
        {
            // Columns return in reverse order of the drops: the two Mapped ones as nullable ints,
            // the other two as non-nullable with no default, all without their old data.
            AddColumn("Torlenex.ICEShippingMethodMapping", "MappedRecieverId", c => c.Int());
            AddColumn("Torlenex.ICEShippingMethodMapping", "RecieverId", c => c.Int(nullable: false));
            AddColumn("Torlenex.ICEShippingMethodMapping", "MappedSenderId", c => c.Int());
            AddColumn("Torlenex.ICEShippingMethodMapping", "SenderId", c => c.Int(nullable: false));
        }
    }
}

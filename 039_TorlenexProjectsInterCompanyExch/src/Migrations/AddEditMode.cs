namespace Torlenex.Projects.InterCompanyExchange.Migrations
{
    using System.Data.Entity.Migrations;
    
    public partial class AddEditMode : DbMigration
    {
        public override void Up()
        {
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

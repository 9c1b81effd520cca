namespace Torlenex.Projects.InterCompanyExchange.Migrations
{
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    [GeneratedCode("EntityFramework.Migrations", "6.1.3-40302")]
    public sealed class NewfieldsforICEShippingMethodMapping : DbMigration, IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(NewfieldsforICEShippingMethodMapping));
        
        public override void Up()
        {
            AddColumn("Torlenex.ICEShippingMethodMapping", "MappedSenderId", c => c.Int(nullable: false));
            AddColumn("Torlenex.ICEShippingMethodMapping", "MappedRecieverId", c => c.Int(nullable: false));
        }
        
        public override void Down()
        {
            DropColumn("Torlenex.ICEShippingMethodMapping", "MappedRecieverId");
            DropColumn("Torlenex.ICEShippingMethodMapping", "MappedSenderId");
        }
        
        string IMigrationMetadata.Id
        {
            get { return "202012111321226_New fields for ICEShippingMethodMapping"; }
        }
        
        string IMigrationMetadata.Source
        {
            get { return null; }
        }
        
        string IMigrationMetadata.Target
        {
            get { return Resources.GetString("Target"); }
        }
    }
}

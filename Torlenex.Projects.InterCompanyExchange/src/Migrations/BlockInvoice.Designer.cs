namespace Torlenex.Projects.InterCompanyExchange.Migrations {
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EntityFramework.Migrations", "6.1.0-alpha1")]
    public sealed partial class BlockInvoice : IMigrationMetadata {
        
        private readonly ResourceManager Resources = new global::System.Resources.ResourceManager(typeof(BlockInvoice));
        
        string IMigrationMetadata.Id {
            get { return "201801121851289_BlockInvoice"; }
        }
        
        string IMigrationMetadata.Source {
            get { return null; }
        }
        
        string IMigrationMetadata.Target {
            get { return Resources.GetString("Target"); }
        }
    }
}

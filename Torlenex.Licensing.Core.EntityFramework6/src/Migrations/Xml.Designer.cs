namespace Torlenex.Licensing.Core.EntityFramework6.Migrations {
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    [GeneratedCode("EntityFramework.Migrations", "6.1.3-40302")]
    public sealed partial class Xml : IMigrationMetadata {
        private readonly ResourceManager Resources = new ResourceManager(typeof(Xml).Namespace + ".201602151809548_Xml", typeof(Xml).Assembly);
        
        string IMigrationMetadata.Id {
            get { return "201602151809548_Xml"; }
        }
        
        string IMigrationMetadata.Source {
            get { return null; }
        }
        
        string IMigrationMetadata.Target {
            get { return Resources.GetString("Target"); }
        }
    }
}

namespace Torlenex.SettingsProvider.Migrations
{
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    [GeneratedCode("EntityFramework.Migrations", "6.1.3-40302")]
    public sealed partial class MoveSchema : IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(MoveSchema).Namespace + ".201509131627331_MoveSchema", typeof(MoveSchema).Assembly);
        
        string IMigrationMetadata.Id
        {
            get { return "201509131627331_MoveSchema"; }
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

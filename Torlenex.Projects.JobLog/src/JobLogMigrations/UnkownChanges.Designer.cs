namespace Torlenex.Projects.JobLog.JobLogMigrations
{
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    [GeneratedCode("EntityFramework.Migrations", "6.1.0-alpha1")]
    public sealed partial class UnkownChanges : IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(UnkownChanges));
        
        string IMigrationMetadata.Id
        {
            get { return "201608230648561_UnkownChanges"; }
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

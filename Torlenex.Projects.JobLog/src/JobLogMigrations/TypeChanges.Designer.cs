namespace Torlenex.Projects.JobLog.JobLogMigrations
{
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    [GeneratedCode("EntityFramework.Migrations", "6.1.0-alpha1")]
    public sealed partial class TypeChanges : IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(TypeChanges));
        
        string IMigrationMetadata.Id
        {
            get { return "201608191524416_TypeChanges"; }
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

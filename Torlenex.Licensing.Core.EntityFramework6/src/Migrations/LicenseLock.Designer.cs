namespace Torlenex.Licensing.Core.EntityFramework6.Migrations
{
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    [GeneratedCode("EntityFramework.Migrations", "6.1.3-40302")]
    public sealed partial class LicenseLock : IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(LicenseLock).Namespace + ".201708070751236_LicenseLock", typeof(LicenseLock).Assembly);
        
        string IMigrationMetadata.Id
        {
            get { return "201708070751236_LicenseLock"; }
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

namespace Torlenex.Licensing.Core.EntityFramework6.Migrations
{
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    [GeneratedCode("EntityFramework.Migrations", "6.1.3-40302")]
    public sealed partial class LicenseLockTable : IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(LicenseLockTable).Namespace + ".201708071407289_LicenseLockTable", typeof(LicenseLockTable).Assembly);
        
        string IMigrationMetadata.Id
        {
            get { return "201708071407289_LicenseLockTable"; }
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

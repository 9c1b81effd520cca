namespace Torlenex.Projects.SupplyConnect.Migrations
{
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    [GeneratedCode("EntityFramework.Migrations", "6.1.0-alpha1")]
    public sealed partial class AvailibilityMappings : IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(AvailibilityMappings));
        
        string IMigrationMetadata.Id
        {
            get { return "201609132053450_AvailibilityMappings"; }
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

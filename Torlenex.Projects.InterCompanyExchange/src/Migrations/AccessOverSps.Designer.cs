using System.CodeDom.Compiler;
using System.Data.Entity.Migrations.Infrastructure;
using System.Resources;
    
namespace Torlenex.Projects.InterCompanyExchange.Migrations
{
    [GeneratedCode("EntityFramework.Migrations", "6.1.3-40302")]
    public sealed partial class AccessOverSps : IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(AccessOverSps));
        
        string IMigrationMetadata.Id
        {
            get { return "201509112132310_AccessOverSps"; }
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

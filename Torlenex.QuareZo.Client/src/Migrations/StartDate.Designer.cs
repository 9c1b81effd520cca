namespace Torlenex.QuareZo.Client.Migrations
{
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Builders;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Data.Entity.Migrations.Model;
    using System.Reflection;
    using System.Resources;

    [GeneratedCode("EntityFramework.Migrations", "6.1.3-40302")]
    public sealed partial class StartDate : IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(StartDate).Namespace + ".201705030728517_StartDate", typeof(StartDate).Assembly);
        
        string IMigrationMetadata.Id
        {
            get { return "201705030728517_StartDate"; }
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

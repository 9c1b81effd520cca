/*
 * Maps WorkflowProperty onto tWorkflowEigenschaft, storing a name of up to 100 characters, a
 * DotLiquid text, an object code and a tinyint data type per row. InitializePartial runs last and
 * is empty, so no relationships are configured.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class WorkflowPropertyConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<WorkflowProperty>
    {
        public WorkflowPropertyConfiguration()
            : this("dbo")
        {
        }

        public WorkflowPropertyConfiguration(string schema)
        {
            ToTable(schema + ".tWorkflowEigenschaft");
            HasKey(x => x.Id);

            Property(x => x.Id).HasColumnName(@"kWorkflowEigenschaft").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.DotLiquid).HasColumnName(@"cDotLiquid").IsRequired().HasColumnType("nvarchar");
            Property(x => x.Name).HasColumnName(@"cName").IsRequired().HasColumnType("nvarchar").HasMaxLength(100);
            Property(x => x.EventObjectIdentity).HasColumnName(@"nObjekt").IsRequired().HasColumnType("int");
            Property(x => x.DatenTyp).HasColumnName(@"nDatenTyp").IsRequired().HasColumnType("tinyint");
            // The database rewrites this timestamp on every insert and update; as a concurrency
            // token, its original value goes into UPDATE and DELETE filters, and a stale value
            // makes SaveChanges throw.
            Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().HasColumnType("timestamp").IsFixedLength().HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
            InitializePartial();
        }

        private void InitializePartial()
        {
        }
    }
}

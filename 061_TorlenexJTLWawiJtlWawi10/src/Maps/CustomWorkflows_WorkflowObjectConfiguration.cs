/*
 * Maps the workflow object entity to the tWorkflowObjects table, using the CustomWorkflows schema
 * when no schema is passed.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class CustomWorkflows_WorkflowObjectConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.CustomWorkflows_WorkflowObject>
    {
        public CustomWorkflows_WorkflowObjectConfiguration() : this("CustomWorkflows")
        { }

        public CustomWorkflows_WorkflowObjectConfiguration(string schema)
        {
            ToTable(schema + ".tWorkflowObjects");
            // A row is identified only by Objekt, Name and PkColumn together. Each of the three is
            // mapped below as a required column.
            HasKey(x => new { x.Objekt, x.Name, x.PkColumn });
            Property(x => x.Objekt).HasColumnName("nObjekt").IsRequired().HasColumnType("int");
            Property(x => x.Name).HasColumnName("cName").IsRequired().HasColumnType("nvarchar").HasMaxLength(100);
            Property(x => x.PkColumn).HasColumnName("cPkColumn").IsRequired().HasColumnType("nvarchar").HasMaxLength(100);
        }
    }
}

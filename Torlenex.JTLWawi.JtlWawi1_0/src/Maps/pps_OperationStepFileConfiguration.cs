/*
 * Maps files attached to an operation step to the tOperationStepFile table in the given schema,
 * which defaults to pps. Each row has a generated id, the id of its owning step, a file id, a sort
 * number, an optional name and a type. Its row version is checked in the same way as on the step
 * itself.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    #region Usings

    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.ModelConfiguration;
    using Torlenex.JTLWawi.JtlWawi1_0.Entities;

    #endregion
    
    public class pps_OperationStepFileConfiguration : EntityTypeConfiguration<pps_OperationStepFile>
    {
        public pps_OperationStepFileConfiguration() : this("pps")
        {
        }
        
        public pps_OperationStepFileConfiguration(string schema)
        {
            ToTable(schema + ".tOperationStepFile");
            HasKey(x => x.OperationStepFileId);

            Property(x => x.OperationStepFileId).HasColumnName("kOperationStepFile").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            // This column is the foreign key for the required relationship configured below, so
            // every file row needs an existing step.
            Property(x => x.OperationStepId).HasColumnName("kOperationStep").IsRequired().HasColumnType("int");
            Property(x => x.FileId).HasColumnName("kFile").IsRequired().HasColumnType("int");
            Property(x => x.Sort).HasColumnName("nSort").IsRequired().HasColumnType("int");
            // A name may be up to 255 characters long, compared with 100 for a step name, and it
            // may be null.
            Property(x => x.Name).HasColumnName("cName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            // The column is a tinyint, so the Type value has to fit in the range 0 to 255 when it
            // is stored.
            Property(x => x.Type).HasColumnName("nType").IsRequired().HasColumnType("tinyint");
            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);

            // Relationships
            this.HasRequired(a => a.pps_OperationStep).WithMany(b => b.pps_OperationStepFiles).HasForeignKey(c => c.OperationStepId);
        }
    }
}

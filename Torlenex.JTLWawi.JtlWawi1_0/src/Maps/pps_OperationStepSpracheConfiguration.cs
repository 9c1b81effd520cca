/*
 * Maps per-language texts of an operation step to the tOperationStepSprache table in the given
 * schema, which defaults to pps. A row is identified by its step and language ids, holds a
 * required text and a row version, and depends on an existing step.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    #region Usings

    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.ModelConfiguration;
    using Torlenex.JTLWawi.JtlWawi1_0.Entities;

    #endregion
    
    public class pps_OperationStepSpracheConfiguration : EntityTypeConfiguration<pps_OperationStepSprache>
    {
        public pps_OperationStepSpracheConfiguration() : this("pps")
        {
        }
        
        public pps_OperationStepSpracheConfiguration(string schema)
        {
            ToTable(schema + ".tOperationStepSprache");
            // The composite key allows at most one text for each combination of step and language.
            // Adding a second text for the same pair conflicts with the existing key instead of
            // creating a new row.
            HasKey(x => new { x.OperationStepId, x.SpracheId});

            Property(x => x.OperationStepId).HasColumnName("kOperationStep").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            Property(x => x.SpracheId).HasColumnName("kSprache").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            // Text is required but has no HasMaxLength, so no length limit is configured for it in
            // the model.
            Property(x => x.Text).HasColumnName("cText").IsRequired().HasColumnType("nvarchar");
            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);

            // Relationships
            this.HasRequired(a => a.pps_OperationStep).WithMany(b => b.pps_OperationStepSpraches).HasForeignKey(c => c.OperationStepId);

        }
    }
}

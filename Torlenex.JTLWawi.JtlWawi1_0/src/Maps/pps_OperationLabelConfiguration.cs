/*
 * Maps the join rows between operations and labels to the tOperationLabel table in the given
 * schema, which defaults to pps. Each row holds only the pair of ids and must belong to an
 * existing operation.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    #region Usings

    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.ModelConfiguration;
    using Torlenex.JTLWawi.JtlWawi1_0.Entities;

    #endregion
    
    public class pps_OperationLabelConfiguration : EntityTypeConfiguration<pps_OperationLabel>
    {
        public pps_OperationLabelConfiguration() : this("pps")
        {
        }
        
        public pps_OperationLabelConfiguration(string schema)
        {
            ToTable(schema + ".tOperationLabel");
            // With a composite key, each operation and label pair can be stored only once. Both
            // parts of the key are supplied by the application because the columns below use
            // DatabaseGeneratedOption.None.
            HasKey(x => new { x.OperationId, x.LabelId});

            Property(x => x.OperationId).HasColumnName("kOperation").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            Property(x => x.LabelId).HasColumnName("kLabel").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);

            // Relationships
            this.HasRequired(a => a.pps_Operation).WithMany(b => b.pps_OperationLabels).HasForeignKey(c => c.OperationId);
        }
    }
}

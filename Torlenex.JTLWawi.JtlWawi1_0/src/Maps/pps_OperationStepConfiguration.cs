/*
 * Maps operation steps to the tOperationStep table in the given schema, which defaults to pps.
 * Each step has a database-generated id, a sort number and an optional name, and it belongs to
 * exactly one operation through OperationId.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    #region Usings

    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.ModelConfiguration;
    using Torlenex.JTLWawi.JtlWawi1_0.Entities;

    #endregion
    
    public class pps_OperationStepConfiguration : EntityTypeConfiguration<pps_OperationStep>
    {
        public pps_OperationStepConfiguration() : this("pps")
        {
        }
        
        public pps_OperationStepConfiguration(string schema)
        {
            ToTable(schema + ".tOperationStep");
            HasKey(x => x.OperationStepId);

            // With Identity, the database assigns the id when a row is inserted and EF reads it
            // back, so any value set on a new step before saving is replaced.
            Property(x => x.OperationStepId).HasColumnName("kOperationStep").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.OperationId).HasColumnName("kOperation").IsRequired().HasColumnType("int");
            Property(x => x.Sort).HasColumnName("nSort").IsRequired().HasColumnType("int");
            // IsRowVersion makes this column a concurrency token. Updates and deletes include its
            // original value in the WHERE clause, and if no row matches, SaveChanges throws
            // DbUpdateConcurrencyException.
            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
            Property(x => x.Name).HasColumnName("cName").IsOptional().HasColumnType("nvarchar").HasMaxLength(100);

            // Relationships
            this.HasRequired(a => a.pps_Operation).WithMany(b => b.pps_OperationSteps).HasForeignKey(c => c.OperationId);
        }
    }
}

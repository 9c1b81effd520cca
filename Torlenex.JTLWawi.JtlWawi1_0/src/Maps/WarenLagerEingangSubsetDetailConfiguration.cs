/*
 * Maps the WarenLagerEingangSubsetDetail entity to tWarenLagerEingangSubsetDetails for Entity
 * Framework 6, using the given schema or "dbo". Each row holds a Value and a GroundValue for one
 * dimension of one subset. Both halves of its composite key are foreign keys to required parents.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    /// <seealso cref="System.Data.Entity.ModelConfiguration.EntityTypeConfiguration{Torlenex.JTLWawi.JtlWawi1_0.Entities.WarenLagerEingangSubsetDetail}" />
    public class WarenLagerEingangSubsetDetailConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.WarenLagerEingangSubsetDetail>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="WarenLagerEingangSubsetDetailConfiguration"/> class.
        /// </summary>
        public WarenLagerEingangSubsetDetailConfiguration() : this("dbo") {}
        /// <summary>
        /// Initializes a new instance of the <see cref="WarenLagerEingangSubsetDetailConfiguration"/> class.
        /// </summary>
        /// <param name="schema">The schema.</param>
        public WarenLagerEingangSubsetDetailConfiguration(string schema)
        {
            ToTable($"{schema}.tWarenLagerEingangSubsetDetails");
            // The composite key makes the pair of subset and dimension unique, so a subset has at
            // most one detail per dimension. The anonymous type's member order is the key order,
            // so Find takes the subset id first: Find(7, 3) means subset 7, dimension 3.
            HasKey(x => new { x.WarenLagerEingangSubsetId, x.DimensionId });

            // None is set because the caller supplies both key values from the parent rows; the
            // database generates neither.
            Property(x => x.WarenLagerEingangSubsetId).HasColumnName("kWarenLagerEingangSubset").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            Property(x => x.DimensionId).HasColumnName("kDimension").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            Property(x => x.Value).HasColumnName("fValue").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.GroundValue).HasColumnName("fGroundValue").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.MassEinheitId).HasColumnName("kMassEinheit").IsOptional().HasColumnType("int");
            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);

            // Foreign keys
            this.HasRequired(a => a.subset_Dimension).WithMany(b => b.WarenLagerEingangSubsetDetails).HasForeignKey(c => c.DimensionId);
            // Both relationships are required, so a detail needs an existing subset and dimension,
            // and it appears in the WarenLagerEingangSubsetDetails collection of each.
            this.HasRequired(a => a.WarenLagerEingangSubset).WithMany(b => b.WarenLagerEingangSubsetDetails).HasForeignKey(c => c.WarenLagerEingangSubsetId);
        }
    }
}

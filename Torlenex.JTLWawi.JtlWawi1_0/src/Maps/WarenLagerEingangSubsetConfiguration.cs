/*
 * Maps the WarenLagerEingangSubset entity to tWarenLagerEingangSubsets in the given schema, "dbo"
 * by default, for Entity Framework 6, and links each subset to its parent through
 * WarenLagerEingangId. Every column is non-nullable. The database generates the key and SQL Server
 * maintains the row version.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    /// <seealso cref="System.Data.Entity.ModelConfiguration.EntityTypeConfiguration{Torlenex.JTLWawi.JtlWawi1_0.Entities.WarenLagerEingangSubset}" />
    public class WarenLagerEingangSubsetConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.WarenLagerEingangSubset>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="WarenLagerEingangSubsetConfiguration"/> class.
        /// </summary>
        public WarenLagerEingangSubsetConfiguration() : this("dbo") {}
        /// <summary>
        /// Initializes a new instance of the <see cref="WarenLagerEingangSubsetConfiguration"/> class.
        /// </summary>
        /// <param name="schema">The schema.</param>
        public WarenLagerEingangSubsetConfiguration(string schema)
        {
            ToTable($"{schema}.tWarenLagerEingangSubsets");
            HasKey(x => x.WarenLagerEingangSubsetId);

            Property(x => x.WarenLagerEingangSubsetId).HasColumnName("kWarenLagerEingangSubset").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.WarenLagerEingangId).HasColumnName("kWarenLagerEingang").IsRequired().HasColumnType("int");
            Property(x => x.SubsetNumber).HasColumnName("cSubsetNumber").IsRequired().HasColumnType("nvarchar").HasMaxLength(100);
            Property(x => x.Quantity).HasColumnName("fQuantity").IsRequired().HasColumnType("int");
            // Factor keeps 13 decimal places out of 25 digits, so at most 12 digits come before
            // the point.
            Property(x => x.Factor).HasColumnName("fFactor").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);

            // Foreign keys
            this.HasRequired(a => a.WarehouseIncomming).WithMany(b => b.WarenLagerEingangSubsets).HasForeignKey(c => c.WarenLagerEingangId);
        }
    }
}

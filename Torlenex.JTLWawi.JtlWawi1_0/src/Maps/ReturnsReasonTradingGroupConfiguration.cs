/*
 * Maps the link between a return reason and a product group to its table. The row is keyed by its
 * own identity column rather than by the two ids it connects. The default constructor passes "dbo"
 * to the schema constructor, which sets the table, key and columns in that order.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class ReturnsReasonTradingGroupConfiguration : EntityTypeConfiguration<ReturnsReasonTradingGroup>
    {
        public ReturnsReasonTradingGroupConfiguration()
            : this("dbo")
        {
        }

        public ReturnsReasonTradingGroupConfiguration(string schema)
        {
            ToTable($"{schema}.tRMGrundWarengruppe");
            HasKey(x => x.RmGrundWarengruppeId);

            // Identity means the database assigns this key on insert and EF reads it back into the
            // entity after SaveChanges.
            Property(x => x.RmGrundWarengruppeId).HasColumnName("kRMGrundWarengruppe").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.RmGrundId).HasColumnName("kRMGrund").IsRequired().HasColumnType("int");
            Property(x => x.WarengruppeId).HasColumnName("kWarengruppe").IsRequired().HasColumnType("int");
            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);

            InitializePartial();
        }

        private void InitializePartial()
        {
        }
    }

}

/*
 * Maps StateTradingGroup rows in tZustandWarengruppe, each tying one state to one trading group,
 * with an identity key and a rowversion concurrency column. Scalar columns are mapped first;
 * InitializePartial then declares both links as required foreign keys.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class StateTradingGroupConfiguration : EntityTypeConfiguration<StateTradingGroup>
    {
		public StateTradingGroupConfiguration()
            : this("dbo")
        {
		}
    
        public StateTradingGroupConfiguration(string schema)
        {
            this.ToTable(schema + ".tZustandWarengruppe");
            // The surrogate key is separate from the ZustandId/WarengruppeId pair, so this mapping
            // by itself does not stop the same pair from being stored twice.
            this.HasKey(x => x.ZustandWarengruppeId);

            // Properties
			this.Property(x => x.ZustandWarengruppeId).IsRequired().HasColumnName(@"kZustandWarengruppe").HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);

			this.Property(x => x.ZustandId).IsRequired().HasColumnName(@"kZustand").HasColumnType("int");

			this.Property(x => x.WarengruppeId).IsRequired().HasColumnName(@"kWarengruppe").HasColumnType("int");

			this.Property(x => x.Rowversion).IsRequired().HasColumnName(@"bRowversion").IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);

            InitializePartial();
        }

        private void InitializePartial()
        {
            this.HasRequired(x => x.State).WithMany(x => x.TradingGroups).HasForeignKey(x => x.ZustandId);
            // WithMany() takes no argument, so a trading group exposes no collection of these
            // rows.
            this.HasRequired(x => x.TradingGroup).WithMany().HasForeignKey(x => x.WarengruppeId);
        }
    }
}

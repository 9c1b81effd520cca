using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using System.Linq.Expressions;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    // tWarengruppe
    public class CommodityGroupConfiguration : EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.CommodityGroup>
    {
        public CommodityGroupConfiguration()
            : this("dbo")
        {
        }

        public CommodityGroupConfiguration(string schema)
        {
            ToTable(schema + ".tWarengruppe");
            HasKey(x => x.WarengruppeId);

            // Properties
            Property(x => x.WarengruppeId).HasColumnName("kWarengruppe").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            Property(x => x.Name).HasColumnName("cName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);

            // Concurrency Token
            Property(x => x.Rowversion)
                .HasColumnName("bRowversion")
                .IsRequired()
				.IsFixedLength()
                .HasColumnType("timestamp")
                .HasMaxLength(8)
                .IsRowVersion()
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);

            // Relationships
            this.InitializePartial();
        }

        /// <summary>
        /// Do not edit this region, use it to edit model stuff that should not be
        /// overwritten when the file is generated/regenerated.
        /// </summary>
        private void InitializePartial()
        {
        }
    }
}

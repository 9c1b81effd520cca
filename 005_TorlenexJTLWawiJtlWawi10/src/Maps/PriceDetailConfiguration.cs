/*
 * Maps PriceDetail onto tPreisDetail, one row per price and AnzahlAb value, with fixed-point
 * decimal columns and a row-version token. Its link back to Price is configured on the Price side,
 * in PriceConfiguration.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.ModelConfiguration;
    
    
    public class PriceDetailConfiguration : EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.PriceDetail>
    {
        public PriceDetailConfiguration() : 
                this("dbo")
        {
        }
        
        public PriceDetailConfiguration(string schema) : 
                base()
        {
            this.ToTable(schema + ".tPreisDetail");
            // With this composite key a price holds at most one detail per AnzahlAb value; for
            // example, (PreisId 7, AnzahlAb 10) can exist only once.
            this.HasKey(x => new { x.PreisId, x.AnzahlAb });
            // None means the database generates neither key part, so both must be set before
            // insert.
            this.Property(x => x.PreisId).HasColumnName(@"kPreis").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            this.Property(x => x.AnzahlAb).HasColumnName(@"nAnzahlAb").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            // decimal(28,14) keeps 14 digits after the point and up to 14 before it, so 12.5 is
            // stored as 12.50000000000000.
            this.Property(x => x.NettoPreis).HasColumnName(@"fNettoPreis").IsRequired().HasColumnType("decimal").HasPrecision(28, 14);
            this.Property(x => x.Prozent).HasColumnName(@"fProzent").IsRequired().HasColumnType("decimal").HasPrecision(28, 14);
            this.Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().HasColumnType("timestamp").HasMaxLength(8).IsFixedLength().IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
            InitializePartial();
        }

        private void InitializePartial()
        {
        }
    }

}

/*
 * Maps pps_AdditionalResult onto tAdditionalResult in schema pps unless another schema is passed.
 * Each row has a generated key, two article ids, a quantity with a fixed-quantity flag and a row
 * version; ArtikelId also serves as the required foreign key to pps_ProdItem.
 */
using System.Data.Entity.ModelConfiguration;

using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.QuadeDor.QuadeDor1_0.Maps
{
    /// <summary>
    /// Mapping based on scheme for pps.tAdditionalResult
    /// </summary>
    public class pps_AdditionalResultConfiguration : EntityTypeConfiguration<pps_AdditionalResult>
    {
        public pps_AdditionalResultConfiguration() : this("pps")
        {
        }

        public pps_AdditionalResultConfiguration(string schema)
        {
            this.ToTable(schema + ".tAdditionalResult");
            this.HasKey(x => x.AdditionalResultId);

            // object relational mappings
            this.Property(x => x.AdditionalResultId).HasColumnName("kAdditionalResult").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity);
            this.Property(x => x.ArtikelId).HasColumnName("kArtikel").IsRequired().HasColumnType("int");
            this.Property(x => x.ArtikelComponentId).HasColumnName("kArtikelComponent").IsRequired().HasColumnType("int");
            // fQuantity is decimal(25,13), allowing up to 12 integer and 13 fractional digits, so
            // 2.5 is stored as 2.5000000000000.
            this.Property(x => x.Quantity).HasColumnName("fQuantity").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            this.Property(x => x.QuantityFixed).HasColumnName("nQuantityFixed").IsRequired().HasColumnType("bit");
            this.Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion();
            // Only ArtikelId is linked to a navigation property; ArtikelComponentId is mapped as a
            // plain required int with no relationship in this class.
            this.HasRequired(a => a.pps_ProdItem).WithMany(b => b.pps_AdditionalResults).HasForeignKey(c => c.ArtikelId);
        }
    }
}

/*
 * Maps the entity Amazon_AbgleichBestandLoggingView onto vAbgleichBestandLogging, in the Amazon
 * schema by default. EF needs a key for every mapped set, so five columns are combined into a
 * composite key. The column rules follow those of tAbgleichBestandHistory, but some decimal
 * columns have different facets.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using System.Data.Entity.ModelConfiguration;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    /// <summary>
    /// EntityTypeConfiguration for Amazon_AbgleichBestandLoggingView.
    /// </summary>
    public class Amazon_AbgleichBestandLoggingViewConfiguration : EntityTypeConfiguration<Amazon_AbgleichBestandLoggingView>
    {
        public Amazon_AbgleichBestandLoggingViewConfiguration()
            : this("Amazon")
        {
        }

        public Amazon_AbgleichBestandLoggingViewConfiguration(string schema)
        {
            this.ToTable(schema + ".vAbgleichBestandLogging");
            // Rows are identified by these five values together, in this order. Two result rows
            // that agree on all five are materialized as one tracked entity, so the second copy is
            // lost from query results. Decimals take part in the comparison, so fVerfuegbar values
            // of 5.0 and 5.5 make distinct rows.
            this.HasKey(x => new
            {
                x.SellerSku,
                x.UserId,
                x.Plattform,
                x.Verfuegbar,
                x.VerfuegbarExtern,
            });

            this.Property(x => x.SellerSku).HasColumnName(@"cSellerSKU").IsRequired().HasColumnType("nvarchar").HasMaxLength(100);
            this.Property(x => x.UserId).HasColumnName(@"kUser").IsRequired().HasColumnType("int");
            this.Property(x => x.Plattform).HasColumnName(@"nPlattform").IsRequired().HasColumnType("int");
            this.Property(x => x.ArtikelId).HasColumnName(@"kArtikel").IsOptional().HasColumnType("int");
            this.Property(x => x.Verfuegbar).HasColumnName(@"fVerfuegbar").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
            // Precision 26 is one more digit than fVerfuegbar has, which allows 13 digits before
            // the decimal point.
            this.Property(x => x.VerfuegbarExtern).HasColumnName(@"fVerfuegbarExtern").IsRequired().HasColumnType("decimal").HasPrecision(26,13);
            this.Property(x => x.MaxBestand).HasColumnName(@"nMaxBestand").IsOptional().HasColumnType("int");
            // No HasPrecision is set, so EF's default decimal facets of 18,2 apply to this column.
            this.Property(x => x.BestandExtern).HasColumnName(@"nBestandExtern").IsOptional().HasColumnType("decimal");
            this.Property(x => x.Quantity).HasColumnName(@"nQuantity").IsOptional().HasColumnType("int");
            this.Property(x => x.BearbeitungszeitExtern).HasColumnName(@"nBearbeitungszeitExtern").IsOptional().HasColumnType("int");
        }
    }
}

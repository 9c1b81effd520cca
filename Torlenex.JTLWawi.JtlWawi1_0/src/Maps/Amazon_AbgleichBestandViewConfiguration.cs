/*
 * Maps the entity Amazon_AbgleichBestandView onto vAbgleichBestand, in the Amazon schema unless
 * another schema is passed. Its key is the combination of SKU, platform and user.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using System.Data.Entity.ModelConfiguration;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    /// <summary>
    /// EntityTypeConfiguration for Amazon_AbgleichBestandView.
    /// </summary>
    public class Amazon_AbgleichBestandViewConfiguration : EntityTypeConfiguration<Amazon_AbgleichBestandView>
    {
        public Amazon_AbgleichBestandViewConfiguration()
            : this("Amazon")
        {
        }

        public Amazon_AbgleichBestandViewConfiguration(string schema)
        {
            this.ToTable(schema + ".vAbgleichBestand");
            // The composite key runs SellerSku, Plattform, UserId. Result rows that repeat this
            // triple come back as a single entity instance, so duplicates collapse into the first
            // row loaded.
            this.HasKey(x => new
            {
                x.SellerSku,
                x.Plattform,
                x.UserId,
            });

            this.Property(x => x.SellerSku).HasColumnName(@"cSellerSKU").IsRequired().HasColumnType("nvarchar").HasMaxLength(100);
            // nMaxBestand is a decimal here with EF's default precision, whereas
            // tAbgleichBestandHistory stores nMaxBestand as int.
            this.Property(x => x.MaxBestand).HasColumnName(@"nMaxBestand").IsOptional().HasColumnType("decimal");
            this.Property(x => x.FulfillmentChannel).HasColumnName(@"cFulfillmentChannel").IsOptional().HasColumnType("nvarchar").HasMaxLength(20);
            this.Property(x => x.BearbeitungsZeit).HasColumnName(@"nBearbeitungsZeit").IsOptional().HasColumnType("int");
            // datetime rather than datetime2 limits values to the years 1753 through 9999, with
            // about 3 ms resolution.
            this.Property(x => x.RestockDate).HasColumnName(@"dRestockDate").IsOptional().HasColumnType("datetime");
            this.Property(x => x.BearbeitungsZeitAutomatischErmittelt).HasColumnName(@"nBearbeitungsZeitAutomatischErmittelt").IsOptional().HasColumnType("int");
            this.Property(x => x.Plattform).HasColumnName(@"nPlattform").IsRequired().HasColumnType("int");
            this.Property(x => x.UserId).HasColumnName(@"kUser").IsRequired().HasColumnType("int");
        }
    }
}

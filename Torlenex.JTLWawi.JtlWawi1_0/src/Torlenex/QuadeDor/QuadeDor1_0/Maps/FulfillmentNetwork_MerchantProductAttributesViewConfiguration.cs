/*
 * Maps vMerchantProductAttributes, in the given schema or FulfillmentNetwork by default, onto an
 * entity that gives one attribute value of an article together with its fulfillment name and type.
 * The value sits in one of four optional typed columns. The entity key is assembled from five
 * required columns, because EF needs a key and none is declared for this source.
 */
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.QuadeDor.QuadeDor1_0.Maps
{
    public class FulfillmentNetwork_MerchantProductAttributesViewConfiguration : EntityTypeConfiguration<FulfillmentNetwork_MerchantProductAttributesView>
    {
        public FulfillmentNetwork_MerchantProductAttributesViewConfiguration()
            : this("FulfillmentNetwork")
        {
        }

        public FulfillmentNetwork_MerchantProductAttributesViewConfiguration(string schema)
        {
            ToTable(schema + ".vMerchantProductAttributes");
            // The key spans article, attribute, name, field type and FfnTyp, so rows that are
            // equal in all five collapse into one EF entity.
            this.HasKey(x => new { x.ArtikelId, x.AttributId, Name = x.Name, FeldTyp = x.FeldTyp, x.FfnTyp});

            // Properties
            this.Property(x => x.ArtikelId)
                .IsRequired()
                .HasColumnName(@"kArtikel")
                .HasColumnType("int");
            this.Property(x => x.AttributId)
                .IsRequired()
                .HasColumnName(@"kAttribut")
                .HasColumnType("int");
            this.Property(x => x.Name)
                .IsRequired()
                .HasColumnName(@"cName")
                .HasColumnType("nvarchar")
                .HasMaxLength(255);
            this.Property(x => x.FfnName)
                .IsOptional()
                .HasColumnName(@"cFfnName")
                .HasColumnType("nvarchar")
                .HasMaxLength(255);
            this.Property(x => x.FeldTyp)
                .IsRequired()
                .HasColumnName(@"cFeldTyp")
                .HasColumnType("nvarchar")
                .HasMaxLength(300);
            // This is a non-Unicode varchar of at most 7 characters, unlike the nvarchar text
            // columns.
            this.Property(x => x.FfnTyp)
                .IsRequired()
                .HasColumnName(@"FFNTyp")
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(7);
            // No maximum length is set, so EF applies no length check to this text value.
            this.Property(x => x.WertVarchar)
                .IsOptional()
                .HasColumnName(@"cWertVarchar")
                .HasColumnType("nvarchar");
            this.Property(x => x.WertInt)
                .IsOptional()
                .HasColumnName(@"nWertInt")
                .HasColumnType("int");
            // Precision 25 with scale 13 leaves 12 digits before the decimal point, so the largest
            // value is 999999999999.9999999999999.
            this.Property(x => x.WertDecimal)
                .IsOptional()
                .HasColumnName(@"fWertDecimal")
                .HasColumnType("decimal")
                .HasPrecision(25, 13);
            this.Property(x => x.WertDateTime)
                .IsOptional()
                .HasColumnName(@"dWertDateTime")
                .HasColumnType("datetime");
        }
    }
}

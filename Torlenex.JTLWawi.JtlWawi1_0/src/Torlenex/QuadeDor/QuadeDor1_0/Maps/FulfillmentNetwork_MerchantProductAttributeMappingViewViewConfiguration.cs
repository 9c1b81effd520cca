/*
 * Maps vMerchantProductAttributeMappingView in the given schema, defaulting to FulfillmentNetwork,
 * onto an entity that lists attributes with their group, field and data types and an optional
 * fulfillment name. EF needs a key for every entity, so the constructor builds a composite one
 * from the required columns.
 */
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.QuadeDor.QuadeDor1_0.Maps
{
    public class FulfillmentNetwork_MerchantProductAttributeMappingViewViewConfiguration : EntityTypeConfiguration<FulfillmentNetwork_MerchantProductAttributeMappingViewView>
    {
        public FulfillmentNetwork_MerchantProductAttributeMappingViewViewConfiguration()
            : this("FulfillmentNetwork")
        {
        }

        public FulfillmentNetwork_MerchantProductAttributeMappingViewViewConfiguration(string schema)
        {
            ToTable(schema + ".vMerchantProductAttributeMappingView");
            // Every required column is part of the key. EF treats two rows that are equal in all
            // five as the same entity, so any difference in Gruppe or FfnName between them is
            // lost.
            this.HasKey(x => new { x.AttributId, Name = x.Name, x.IstEigenesFeld, FeldTyp = x.FeldTyp, x.DatenTyp});

            // Properties
            this.Property(x => x.AttributId)
                .IsRequired()
                .HasColumnName(@"kAttribut")
                .HasColumnType("int");
            this.Property(x => x.Name)
                .IsRequired()
                .HasColumnName(@"cName")
                .HasColumnType("nvarchar")
                .HasMaxLength(255);
            this.Property(x => x.IstEigenesFeld)
                .IsRequired()
                .HasColumnName(@"nIstEigenesFeld")
                .HasColumnType("tinyint");
            this.Property(x => x.Gruppe)
                .IsOptional()
                .HasColumnName(@"cGruppe")
                .HasColumnType("nvarchar")
                .HasMaxLength(150);
            this.Property(x => x.FeldTyp)
                .IsRequired()
                .HasColumnName(@"cFeldTyp")
                .HasColumnType("nvarchar")
                .HasMaxLength(300);
            this.Property(x => x.DatenTyp)
                .IsRequired()
                .HasColumnName(@"nDatenTyp")
                .HasColumnType("tinyint");
            // This column is optional here, unlike the required cFfnName of the mapping table, so
            // a row may carry no fulfillment name.
            this.Property(x => x.FfnName)
                .IsOptional()
                .HasColumnName(@"cFfnName")
                .HasColumnType("nvarchar")
                .HasMaxLength(255);
        }
    }
}

/*
 * Maps a return item entity onto the vMerchantReturnItem view for Entity Framework 6, giving each
 * property its view column name, SQL type, nullability, length or decimal precision. The
 * parameterless constructor passes FulfillmentNetwork to the schema-taking constructor, so every
 * mapping is written only once and other schemas can reuse it.
 */
using System.Data.Entity.ModelConfiguration;

namespace Torlenex.QuadeDor.QuadeDor1_0.Maps {

    public class FulfillmentNetwork_MerchantReturnItemViewConfiguration : EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.FulfillmentNetwork_MerchantReturnItemView>
    {
        public FulfillmentNetwork_MerchantReturnItemViewConfiguration()
            : this("FulfillmentNetwork")
        {
        }

        public FulfillmentNetwork_MerchantReturnItemViewConfiguration(string schema)
        {
            ToTable(schema + ".vMerchantReturnItem");
            // The view has no primary key, so Entity Framework is given a composite key of four
            // columns, all mapped as required below. Rows that agree on all four would resolve to
            // one tracked entity.
            HasKey(x => new { x.RmRetourePosId, x.RmRetoureId, x.WawiQuantity, x.GrundPk });

            // Properties
            this.Property(x => x.RmRetourePosId).HasColumnName("kRMRetourePos").IsRequired().HasColumnType("int");
            this.Property(x => x.RmRetoureId).HasColumnName("kRMRetoure").IsRequired().HasColumnType("int");
            this.Property(x => x.Jfsku).HasColumnName("Jfsku").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            this.Property(x => x.MerchantSku).HasColumnName("MerchantSku").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            this.Property(x => x.WawiQuantity).HasColumnName("WawiQuantity").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            // ApiQuantity is wider than WawiQuantity. decimal(28,14) keeps 14 digits on each side
            // of the point, while decimal(25,13) keeps 12 before it and 13 after.
            this.Property(x => x.ApiQuantity).HasColumnName("ApiQuantity").IsOptional().HasColumnType("decimal").HasPrecision(28, 14);
            this.Property(x => x.OutboundId).HasColumnName("OutboundId").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            // Unlike the other string columns, this one is non-Unicode varchar.
            this.Property(x => x.OutboundItemId).HasColumnName("OutboundItemId").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(30);
            this.Property(x => x.GrundPk).HasColumnName("GrundPk").IsRequired().HasColumnType("int");
            // No maximum length is configured for this column, so the model does not cap it.
            this.Property(x => x.GrundKommentar).HasColumnName("GrundKommentar").IsOptional().HasColumnType("nvarchar");
        }
    }
}

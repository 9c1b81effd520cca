/*
 * Maps the return-info entity onto vRetoureInfo in the given schema, which defaults to
 * "FulfillmentNetwork", and names each column with its SQL type.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.ModelConfiguration;
    using Torlenex.JTLWawi.JtlWawi1_0.Entities;

    public class FulfillmentNetwork_RetoureInfoViewConfiguration : EntityTypeConfiguration<FulfillmentNetwork_RetoureInfoView>
    {
        public FulfillmentNetwork_RetoureInfoViewConfiguration()
            : this("FulfillmentNetwork")
        {

        }

        public FulfillmentNetwork_RetoureInfoViewConfiguration(string schema)
        {
            ToTable(schema + ".vRetoureInfo");
            // EF needs a key, so the four required columns form one. Rows that match in all four
            // become a single tracked entity. The two optional varchar columns stay outside the
            // key.
            this.HasKey(x => new { x.IsFulfillmentWareHouse, x.RmRetoureId, x.StatusTyp, x.IsMerchant });

            // IsFulfillmentWareHouse and IsMerchant are mapped as int columns, not bit.
            Property(x => x.IsFulfillmentWareHouse).HasColumnName(@"IsFulfillmentWareHouse").IsRequired().HasColumnType("int");
            Property(x => x.RmRetoureId).HasColumnName(@"kRMRetoure").IsRequired().HasColumnType("int");
            Property(x => x.StatusTyp).HasColumnName(@"StatusTyp").IsRequired().HasColumnType("tinyint");
            Property(x => x.FfnReturnId).HasColumnName(@"FfnReturnId").IsOptional().HasColumnType("varchar").IsUnicode(false).HasMaxLength(255);
            Property(x => x.IsMerchant).HasColumnName(@"IsMerchant").IsRequired().HasColumnType("int");
            Property(x => x.LieferantId).HasColumnName(@"LieferantId").IsOptional().HasColumnType("varchar").IsUnicode(false).HasMaxLength(64);
        }
    }
}

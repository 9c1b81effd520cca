/*
 * Maps the return item info entity onto the vReturnItemInfo view, which resolves to
 * FulfillmentNetwork.vReturnItemInfo when no schema is passed. Each property gets its column name,
 * SQL type and nullability; no relationships are configured.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class FulfillmentNetwork_ReturnItemInfoViewConfiguration : EntityTypeConfiguration<FulfillmentNetwork_ReturnItemInfoView>
    {
        public FulfillmentNetwork_ReturnItemInfoViewConfiguration() : this("FulfillmentNetwork") { }
        public FulfillmentNetwork_ReturnItemInfoViewConfiguration(string schema)
        {
            ToTable(schema + ".vReturnItemInfo");

            // Six required columns, including the quantity, form the composite key that lets
            // Entity Framework identify view rows. Two rows that agree on all six collapse into a
            // single tracked entity.
            HasKey(x => new { x.OutboundItemRefId, x.OutboundItemId, x.Quantity, x.AuftragId, x.AuftragPositionId, x.LieferscheinPosId });

            Property(x => x.OutboundItemRefId)
                .HasColumnName("kOutboundItemRef")
                .IsRequired()
                .HasColumnType("int");
            // IsUnicode(false) matches the varchar column, so this value is treated as
            // non-Unicode, unlike the nvarchar string columns in this view.
            Property(x => x.OutboundItemId)
                .HasColumnName("cOutboundItemId")
                .IsRequired()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(255);
            // Precision 28 with scale 14 keeps 14 digits after the decimal point and up to 14
            // before it, so 2.5 is held as 2.50000000000000.
            Property(x => x.Quantity)
                .HasColumnName("fQuantity")
                .IsRequired()
                .HasColumnType("decimal")
                .HasPrecision(28, 14);
            Property(x => x.AuftragId)
                .HasColumnName("kAuftrag")
                .IsRequired()
                .HasColumnType("int");
            Property(x => x.AuftragPositionId)
                .HasColumnName("kAuftragPosition")
                .IsRequired()
                .HasColumnType("int");
            Property(x => x.LieferscheinPosId)
                .HasColumnName("kLieferscheinPos")
                .IsRequired()
                .HasColumnType("int");
            Property(x => x.OutboundId)
                .HasColumnName("cOutboundId")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(255);
            Property(x => x.ArtikelId)
                .HasColumnName("kArtikel")
                .IsOptional()
                .HasColumnType("int");
            // ArtikelNummer is capped at 100 characters and Artikelname at 255; both may be null.
            Property(x => x.ArtikelNummer)
                .HasColumnName("ArtikelNummer")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(100);
            Property(x => x.Artikelname)
                .HasColumnName("Artikelname")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(255);
        }
    }
}

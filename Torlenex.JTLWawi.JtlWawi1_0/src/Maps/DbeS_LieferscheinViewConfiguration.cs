/*
 * Maps DbeS_LieferscheinView to vLieferschein in a schema chosen by the caller, or DbeS by
 * default. Rows are keyed by the pair of LieferscheinId and AuftragId. ShopauftragId, ShopId and
 * Fulfillment are optional int columns.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using System.Data.Entity.Spatial;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
	public class DbeS_LieferscheinViewConfiguration : EntityTypeConfiguration<DbeS_LieferscheinView>
    {
        public DbeS_LieferscheinViewConfiguration()
            : this("DbeS")
        {
        }

        public DbeS_LieferscheinViewConfiguration(string schema)
        {
            ToTable(schema + ".vLieferschein");
            // AuftragId completes the key rather than the optional ShopauftragId, because key
            // columns may not be null. One LieferscheinId linked to several AuftragId values gives
            // one entity per pair.
            HasKey(x => new { x.LieferscheinId, x.AuftragId});

            Property(x => x.LieferscheinId).HasColumnName("kLieferschein").IsRequired().HasColumnType("int");
            Property(x => x.ShopauftragId).HasColumnName("kShopauftrag").IsOptional().HasColumnType("int");

            Property(x => x.LieferscheinNr)
                .HasColumnName("cLieferscheinNr")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(50);

            Property(x => x.Hinweis)
                .HasColumnName("cHinweis")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(255);
            // Erstellt is an optional SQL datetime, so a row may have no creation value.
            Property(x => x.Erstellt).HasColumnName("dErstellt").IsOptional().HasColumnType("datetime");
            Property(x => x.Fulfillment).HasColumnName("nFulfillment").IsOptional().HasColumnType("int");
            Property(x => x.ShopId).HasColumnName("kShop").IsOptional().HasColumnType("int");
            Property(x => x.AuftragId).HasColumnName("kAuftrag").IsRequired().HasColumnType("int");
        }
    }
}

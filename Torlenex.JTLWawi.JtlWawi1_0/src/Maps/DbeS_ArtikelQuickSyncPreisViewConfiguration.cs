/*
 * Maps the DbeS_ArtikelQuickSyncPreisView entity onto the vArtikelQuickSyncPreis view for Entity
 * Framework 6. The key joins the article id, the net standard price and the shop id, so an article
 * listed in one shop under two prices yields two separate entities. All three columns are
 * required.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using System.Data.Entity.Infrastructure;
using System.ComponentModel.DataAnnotations;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;


namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    // DbeS_ArtikelQuickSyncPreisView
    public class DbeS_ArtikelQuickSyncPreisViewConfiguration : EntityTypeConfiguration<DbeS_ArtikelQuickSyncPreisView>
    {
        public DbeS_ArtikelQuickSyncPreisViewConfiguration()
            : this("DbeS")
        {
        }

        public DbeS_ArtikelQuickSyncPreisViewConfiguration(string schema)
        {
            ToTable(schema + ".vArtikelQuickSyncPreis");

            // Primary Key
            this.HasKey(x => new {x.ArtikelId, x.StandardpreisNetto, x.ShopId});

            // Properties
            this.Property(x => x.ArtikelId)
                .HasColumnName(@"kArtikel")
                .IsRequired()
                .HasColumnType("int");
            // Because the price is part of the key it must be non-null; decimal(25,13) holds up to
            // 12 integer digits and 13 fractional digits.
            this.Property(x => x.StandardpreisNetto)
                .HasColumnName(@"fStandardpreisNetto")
                .IsRequired()
                .HasColumnType("decimal")
                .HasPrecision(25, 13);
            this.Property(x => x.ShopId)
                .HasColumnName(@"kShop")
                .IsRequired()
                .HasColumnType("int");
        }
    }
}

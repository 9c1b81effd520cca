/*
 * Maps the DbeS_ArtikelQuickSyncView entity onto the vArtikelQuickSync view for Entity Framework
 * 6. It carries both the stock column of the QuickSyncBestand mapping and the price column of the
 * QuickSyncPreis mapping, with the same names and precisions. The key matches the price mapping
 * (article, net standard price, shop), and stock stays outside it.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using System.Data.Entity.Infrastructure;
using System.ComponentModel.DataAnnotations;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;


namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    // DbeS_ArtikelQuickSyncView
    public class DbeS_ArtikelQuickSyncViewConfiguration : EntityTypeConfiguration<DbeS_ArtikelQuickSyncView>
    {
        public DbeS_ArtikelQuickSyncViewConfiguration()
            : this("DbeS")
        {
        }

        public DbeS_ArtikelQuickSyncViewConfiguration(string schema)
        {
            ToTable(schema + ".vArtikelQuickSync");

            // Primary Key
            this.HasKey(x => new {x.ArtikelId, x.StandardpreisNetto, x.ShopId});

            // Properties
            this.Property(x => x.ArtikelId)
                .HasColumnName(@"kArtikel")
                .IsRequired()
                .HasColumnType("int");
            // Stock may be null and uses decimal(26,13), one integer digit wider than the price
            // below, which allows up to 13 digits before the point.
            this.Property(x => x.Lagerbestand)
                .HasColumnName(@"fLagerbestand")
                .IsOptional()
                .HasColumnType("decimal")
                .HasPrecision(26, 13);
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

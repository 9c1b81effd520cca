/*
 * Maps the DbeS_ArtikelQuickSyncBestandView entity onto the vArtikelQuickSyncBestand view for
 * Entity Framework 6. It is keyed by article id and shop id, so the context treats each article
 * and shop pair as a single entity.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using System.Data.Entity.Infrastructure;
using System.ComponentModel.DataAnnotations;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;


namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    // DbeS_ArtikelQuickSyncBestandView
    public class DbeS_ArtikelQuickSyncBestandViewConfiguration : EntityTypeConfiguration<DbeS_ArtikelQuickSyncBestandView>
    {
        public DbeS_ArtikelQuickSyncBestandViewConfiguration()
            : this("DbeS")
        {
        }

        public DbeS_ArtikelQuickSyncBestandViewConfiguration(string schema)
        {
            ToTable(schema + ".vArtikelQuickSyncBestand");

            // Primary Key
            this.HasKey(x => new {x.ArtikelId, x.ShopId});

            // Properties
            this.Property(x => x.ArtikelId)
                .HasColumnName(@"kArtikel")
                .IsRequired()
                .HasColumnType("int");
            // Stock may be null and uses decimal(26,13): 13 digits after the point and 13 before
            // it, one integer digit more than the decimal(25,13) price columns in the neighbouring
            // mappings.
            this.Property(x => x.Lagerbestand)
                .HasColumnName(@"fLagerbestand")
                .IsOptional()
                .HasColumnType("decimal")
                .HasPrecision(26, 13);
            this.Property(x => x.ShopId)
                .HasColumnName(@"kShop")
                .IsRequired()
                .HasColumnType("int");
        }
    }
}

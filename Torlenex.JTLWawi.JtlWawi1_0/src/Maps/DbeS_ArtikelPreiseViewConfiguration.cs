/*
 * Maps the DbeS_ArtikelPreiseView entity onto the vArtikelPreise view for Entity Framework 6, with
 * every column typed as int. The key combines the price, article, customer group, shop and
 * customer ids, so the same price id can appear once for each combination of these. The internet
 * customer id stays outside the key and may be null.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using System.Data.Entity.Infrastructure;
using System.ComponentModel.DataAnnotations;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;


namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    // DbeS_ArtikelPreiseView
    public class DbeS_ArtikelPreiseViewConfiguration : EntityTypeConfiguration<DbeS_ArtikelPreiseView>
    {
        public DbeS_ArtikelPreiseViewConfiguration()
            : this("DbeS")
        {
        }

        public DbeS_ArtikelPreiseViewConfiguration(string schema)
        {
            ToTable(schema + ".vArtikelPreise");

            // Primary Key
            this.HasKey(x => new {x.PreisId, x.ArtikelId, x.KundenGruppeId, x.ShopId, x.KundeId});

            // Properties
            this.Property(x => x.PreisId)
                .HasColumnName(@"kPreis")
                .IsRequired()
                .HasColumnType("int");
            this.Property(x => x.ArtikelId)
                .HasColumnName(@"kArtikel")
                .IsRequired()
                .HasColumnType("int");
            this.Property(x => x.KundenGruppeId)
                .HasColumnName(@"kKundenGruppe")
                .IsRequired()
                .HasColumnType("int");
            this.Property(x => x.ShopId)
                .HasColumnName(@"kShop")
                .IsRequired()
                .HasColumnType("int");
            // The customer id is required and part of the key, so every row the view returns must
            // carry a non-null value here.
            this.Property(x => x.KundeId)
                .HasColumnName(@"kKunde")
                .IsRequired()
                .HasColumnType("int");
            this.Property(x => x.InetKundeId)
                .HasColumnName(@"kInetKunde")
                .IsOptional()
                .HasColumnType("int");
        }
    }
}

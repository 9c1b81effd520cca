/*
 * Maps the DbeS_ArtikelSonderpreisView entity onto the vArtikelSonderpreis view for Entity
 * Framework 6. The key spans six required columns: special price id, article, active flag,
 * customer group, net price and shop. The start and end dates, the count and the two tinyint
 * columns are nullable and outside the key, so rows that differ only in those columns are treated
 * as the same entity by the context.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using System.Data.Entity.Infrastructure;
using System.ComponentModel.DataAnnotations;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;


namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    // DbeS_ArtikelSonderpreisView
    public class DbeS_ArtikelSonderpreisViewConfiguration : EntityTypeConfiguration<DbeS_ArtikelSonderpreisView>
    {
        public DbeS_ArtikelSonderpreisViewConfiguration()
            : this("DbeS")
        {
        }

        /// <summary>
        /// The schema is concatenated as given; the parameterless constructor passes DbeS, which
        /// gives DbeS.vArtikelSonderpreis.
        /// </summary>
        public DbeS_ArtikelSonderpreisViewConfiguration(string schema)
        {
            ToTable(schema + ".vArtikelSonderpreis");

            // Primary Key
            this.HasKey(x => new {x.ArtikelSonderpreisId, x.ArtikelId, x.Aktiv, x.KundenGruppeId, x.NettoPreis, x.ShopId});

            // Properties
            this.Property(x => x.ArtikelSonderpreisId)
                .HasColumnName(@"kArtikelSonderpreis")
                .IsRequired()
                .HasColumnType("int");
            this.Property(x => x.ArtikelId)
                .HasColumnName(@"kArtikel")
                .IsRequired()
                .HasColumnType("int");
            // The active flag is a single non-Unicode character (varchar(1)) and, because it is
            // part of the key, may not be null.
            this.Property(x => x.Aktiv)
                .HasColumnName(@"cAktiv")
                .IsRequired()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(1);
            this.Property(x => x.Start)
                .HasColumnName(@"dStart")
                .IsOptional()
                .HasColumnType("datetime");
            this.Property(x => x.Anzahl)
                .HasColumnName(@"nAnzahl")
                .IsOptional()
                .HasColumnType("int");
            this.Property(x => x.Ende)
                .HasColumnName(@"dEnde")
                .IsOptional()
                .HasColumnType("datetime");
            // tinyint columns hold values from 0 to 255; both this column and the one below may be
            // null.
            this.Property(x => x.IstAnzahl)
                .HasColumnName(@"nIstAnzahl")
                .IsOptional()
                .HasColumnType("tinyint");
            this.Property(x => x.IstDatum)
                .HasColumnName(@"nIstDatum")
                .IsOptional()
                .HasColumnType("tinyint");
            this.Property(x => x.KundenGruppeId)
                .HasColumnName(@"kKundenGruppe")
                .IsRequired()
                .HasColumnType("int");
            // decimal(25,13) keeps 12 digits before the point and 13 after it.
            this.Property(x => x.NettoPreis)
                .HasColumnName(@"fNettoPreis")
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

/*
 * Maps the DbeS_ArtikelPreisDetailsView entity onto the vArtikelPreisDetails view for Entity
 * Framework 6. The key spans all six mapped columns, including both decimal amounts, so two rows
 * count as different entities only when at least one of these values differs. Every column is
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
    // DbeS_ArtikelPreisDetailsView
    public class DbeS_ArtikelPreisDetailsViewConfiguration : EntityTypeConfiguration<DbeS_ArtikelPreisDetailsView>
    {
        public DbeS_ArtikelPreisDetailsViewConfiguration()
            : this("DbeS")
        {
        }

        public DbeS_ArtikelPreisDetailsViewConfiguration(string schema)
        {
            // With the parameterless constructor the mapped name is DbeS.vArtikelPreisDetails; any
            // other schema passed in replaces the DbeS prefix.
            ToTable(schema + ".vArtikelPreisDetails");

            // Primary Key
            this.HasKey(x => new {x.PreisId, x.AnzahlAb, x.NettoPreis, x.Prozent, x.ShopId, x.ArtikelId});

            // Properties
            this.Property(x => x.PreisId)
                .HasColumnName(@"kPreis")
                .IsRequired()
                .HasColumnType("int");
            this.Property(x => x.AnzahlAb)
                .HasColumnName(@"nAnzahlAb")
                .IsRequired()
                .HasColumnType("int");
            // decimal(25,13) keeps 13 digits after the point and 12 before it, so magnitudes stay
            // below 10^12; the percentage below uses the same precision.
            this.Property(x => x.NettoPreis)
                .HasColumnName(@"fNettoPreis")
                .IsRequired()
                .HasColumnType("decimal")
                .HasPrecision(25, 13);
            this.Property(x => x.Prozent)
                .HasColumnName(@"fProzent")
                .IsRequired()
                .HasColumnType("decimal")
                .HasPrecision(25, 13);
            this.Property(x => x.ShopId)
                .HasColumnName(@"kShop")
                .IsRequired()
                .HasColumnType("int");
            this.Property(x => x.ArtikelId)
                .HasColumnName(@"kArtikel")
                .IsRequired()
                .HasColumnType("int");
        }
    }
}

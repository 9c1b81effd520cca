/*
 * Maps the entity Abgleich_NaechsterZulaufLagerartikelView onto the database view
 * vNaechsterZulaufLagerartikel for Entity Framework. The parameterless constructor passes the
 * schema Abgleich to the second constructor. That constructor names the view, sets a composite key
 * and gives each property its column name, nullability and SQL type.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class Abgleich_NaechsterZulaufLagerartikelViewConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.Abgleich_NaechsterZulaufLagerartikelView>
    {
        public Abgleich_NaechsterZulaufLagerartikelViewConfiguration()
            : this("Abgleich")
        {
        }
    
        public Abgleich_NaechsterZulaufLagerartikelViewConfiguration(string schema)
        {
            // With the default schema this resolves to Abgleich.vNaechsterZulaufLagerartikel.
            this.ToTable(schema + ".vNaechsterZulaufLagerartikel");
            // Entity Framework tracks rows by this key, so rows that share both kArtikel and
            // fAnzahlFehlbestand load as one entity.
            this.HasKey(t => new { t.ArtikelId, t.AnzahlFehlbestand });
    
            // Properties
            this.Property(x => x.Lieferdatum)
                .HasColumnName(@"dLieferdatum")
                .IsOptional()
                .HasColumnType("date");
    
            this.Property(x => x.ArtikelId)
                .HasColumnName(@"kArtikel")
                .IsRequired()
                .HasColumnType("int");
    
            // Precision 38 with scale 13 leaves 25 digits before the decimal point.
            this.Property(x => x.MengeNochZuLiefern)
                .HasColumnName(@"fMengeNochZuLiefern")
                .IsOptional()
                .HasColumnType("decimal")
                .HasPrecision(38, 13);
    
            this.Property(x => x.AnzahlOffenGesamt)
                .HasColumnName(@"fAnzahlOffenGesamt")
                .IsOptional()
                .HasColumnType("decimal")
                .HasPrecision(38, 13);
    
            // This column is part of the key, so it is required; precision 26 with scale 13 allows
            // only 13 integer digits.
            this.Property(x => x.AnzahlFehlbestand)
                .HasColumnName(@"fAnzahlFehlbestand")
                .IsRequired()
                .HasColumnType("decimal")
                .HasPrecision(26, 13);
    
            this.Property(x => x.AnzahlZulauf)
                .HasColumnName(@"fAnzahlZulauf")
                .IsOptional()
                .HasColumnType("decimal")
                .HasPrecision(38, 13);
    
            this.Property(x => x.RowNumber)
                .HasColumnName(@"nRowNumber")
                .IsOptional()
                .HasColumnType("bigint");
        }
    }
}

/*
 * Maps Abgleich_ZulaufLagerartikelView onto the view vZulaufLagerartikel for Entity Framework, by
 * default in schema Abgleich. The schema constructor names the view and keys it on kArtikel plus
 * fAnzahlFehlbestand. It then maps seven columns with their names, nullability and SQL types.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class Abgleich_ZulaufLagerartikelViewConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.Abgleich_ZulaufLagerartikelView>
    {
        /// <summary>
        /// Chains to the schema constructor with Abgleich, giving Abgleich.vZulaufLagerartikel.
        /// </summary>
        public Abgleich_ZulaufLagerartikelViewConfiguration()
            : this("Abgleich")
        {
        }
    
        public Abgleich_ZulaufLagerartikelViewConfiguration(string schema)
        {
            this.ToTable(schema + ".vZulaufLagerartikel");
            // Entity Framework needs a key to track rows; two rows with equal kArtikel and
            // fAnzahlFehlbestand become the same entity.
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
    
            // Required as part of the key; decimal(26,13) keeps 13 digits on each side of the
            // point, fewer integer digits than the other amounts.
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
    
            // bigint maps to a nullable 64-bit integer.
            this.Property(x => x.RowNumber)
                .HasColumnName(@"nRowNumber")
                .IsOptional()
                .HasColumnType("bigint");
        }
    }
}

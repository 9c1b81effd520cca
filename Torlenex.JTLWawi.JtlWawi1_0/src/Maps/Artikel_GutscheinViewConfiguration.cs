/*
 * Maps vGutschein onto Artikel_GutscheinView through ToTable, just like a table. Only columns are
 * configured, with no relationships. Because EF6 needs a key for every entity, one is assembled
 * from five required columns.
 */
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class Artikel_GutscheinViewConfiguration : EntityTypeConfiguration<Artikel_GutscheinView>
    {
        /// <summary>
        /// With the default schema "Artikel" the view name becomes "Artikel.vGutschein".
        /// </summary>
        public Artikel_GutscheinViewConfiguration()
            : this("Artikel")
        {
        }

        public Artikel_GutscheinViewConfiguration(string schema)
        {
            ToTable(schema + ".vGutschein");
            // EF6 identifies tracked entities by key. Two view rows with equal values in all five
            // of these columns would therefore come back as the same object within one context.
            // Only required columns take part, because the optional columns such as nBetrag may be
            // NULL.
            HasKey(x => new { x.ArtikelId, x.Typ, x.Iso, x.HatFestenBetrag, x.Art });

            // Properties
            Property(x => x.ArtikelId)
              .HasColumnName(@"kArtikel")
              .IsRequired()
              .HasColumnType("int");

            Property(x => x.Typ)
                .HasColumnName(@"nTyp")
                .IsRequired()
                .HasColumnType("int");

            Property(x => x.Ausgabeart)
               .HasColumnName(@"nAusgabeart")
               .IsOptional()
               .HasColumnType("int");

            Property(x => x.VorlagensetId)
               .HasColumnName(@"kVorlagenset")
               .IsOptional()
               .HasColumnType("int");

            // The currency code column holds at most 5 characters.
            Property(x => x.Iso)
               .HasColumnName(@"cIso")
               .IsRequired()
               .HasColumnType("nvarchar")
               .HasMaxLength(5);

            // Precision 28 with scale 14 leaves 14 digits before the decimal point and 14 after
            // it. For example, 12345678901234.5 fits, but a 15-digit whole amount does not.
            Property(x => x.Betrag)
               .HasColumnName(@"nBetrag")
               .IsOptional()
               .HasColumnType("decimal")
               .HasPrecision(28, 14);

            Property(x => x.Kampagne)
               .HasColumnName(@"cKampagne")
               .IsOptional()
               .HasColumnType("nvarchar")
               .HasMaxLength(255);

            // This bit flag is part of the key, so two rows that differ only in this flag are kept
            // apart as separate entities.
            Property(x => x.HatFestenBetrag)
               .HasColumnName(@"nHatFestenBetrag")
               .IsRequired()
               .HasColumnType("bit");

            // As a tinyint, nArt holds values from 0 to 255 and is also part of the key.
            Property(x => x.Art)
                 .HasColumnName(@"nArt")
                 .IsRequired()
                 .HasColumnType("tinyint");
        }
    }

}

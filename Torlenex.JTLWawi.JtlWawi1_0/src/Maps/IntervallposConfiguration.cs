/*
 * Maps the Intervallpos entity onto the tintervallpos table for Entity Framework 6, keyed by
 * kIntervallPos, with the schema defaulting to dbo. Each row refers to an interval through the
 * required kIntervall column. fVKPreis, fMwSt, nAnzahl, fRabatt and fVKNetto are required
 * decimals, while kArtikel, cArtNr, cString, nType and cHinweis are optional.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    // Intervallpos
    public class IntervallposConfiguration : EntityTypeConfiguration<Intervallpos>
    {
        public IntervallposConfiguration() : this("dbo")
        {
        }

        public IntervallposConfiguration(string schema)
        {
            ToTable(schema + ".tintervallpos");
            HasKey(x => x.IntervallPosId);

            // None disables the identity convention, so the caller must assign kIntervallPos
            // before inserting.
            Property(x => x.IntervallPosId).HasColumnName(@"kIntervallPos").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            Property(x => x.ArtikelId).HasColumnName(@"kArtikel").IsOptional().HasColumnType("int");
            Property(x => x.IntervallId).HasColumnName(@"kIntervall").IsRequired().HasColumnType("int");
            // decimal(28,14) keeps 14 digits on each side of the point, so 19.5 is stored as
            // 19.50000000000000, and anything of 10^14 or more does not fit.
            Property(x => x.VkPreis).HasColumnName(@"fVKPreis").IsRequired().HasColumnType("decimal").HasPrecision(28, 14);
            Property(x => x.MwSt).HasColumnName(@"fMwSt").IsRequired().HasColumnType("decimal").HasPrecision(28, 14);
            Property(x => x.Anzahl).HasColumnName(@"nAnzahl").IsRequired().HasColumnType("decimal").HasPrecision(28, 14);
            Property(x => x.Rabatt).HasColumnName(@"fRabatt").IsRequired().HasColumnType("decimal").HasPrecision(28, 14);
            Property(x => x.String).HasColumnName(@"cString").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
            Property(x => x.VkNetto).HasColumnName(@"fVKNetto").IsRequired().HasColumnType("decimal").HasPrecision(28, 14);
            Property(x => x.ArtNr).HasColumnName(@"cArtNr").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(100);
            // tinyint holds only 0 to 255.
            Property(x => x.Type).HasColumnName(@"nType").IsOptional().HasColumnType("tinyint");
            // This is the longest text column here, at up to 2000 non-Unicode characters.
            Property(x => x.Hinweis).HasColumnName(@"cHinweis").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(2000);
            Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
        }
    }
}

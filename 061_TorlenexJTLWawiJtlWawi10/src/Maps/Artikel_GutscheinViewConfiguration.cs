/*
 * Maps the vGutschein view onto a voucher entity for Entity Framework 6; the view has no declared
 * key, so one is built from five columns.
 */
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using System.ComponentModel.DataAnnotations.Schema;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class Artikel_GutscheinViewConfiguration : EntityTypeConfiguration<Artikel_GutscheinView>
    {

        public Artikel_GutscheinViewConfiguration() : this("Artikel")
        {
        }
        
        public Artikel_GutscheinViewConfiguration(string schema)
        {
            ToTable(schema + ".vGutschein");
            // Entity Framework needs a key to track instances, and rows sharing all five values
            // would be materialised as one instance.
            HasKey(x => new { x.ArtikelId, x.Typ, x.Iso, x.HatFestenBetrag, x.Art });
            
            Property(x => x.ArtikelId).HasColumnName("kArtikel").IsRequired().HasColumnType("int");
            Property(x => x.Typ).HasColumnName("nTyp").IsRequired().HasColumnType("int");
            Property(x => x.Ausgabeart).HasColumnName("nAusgabeart").IsOptional().HasColumnType("int");
            Property(x => x.VorlagensetId).HasColumnName("kVorlagenset").IsOptional().HasColumnType("int");
            Property(x => x.Iso).HasColumnName("cIso").IsRequired().HasColumnType("nvarchar").HasMaxLength(5);
            // Precision 28 with scale 14 leaves 14 digits before and 14 after the decimal point.
            Property(x => x.Betrag).HasColumnName("nBetrag").IsOptional().HasColumnType("decimal").HasPrecision(28, 14);
            Property(x => x.Kampagne).HasColumnName("cKampagne").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.HatFestenBetrag).HasColumnName("nHatFestenBetrag").IsRequired().HasColumnType("bit");
            // A tinyint holds 0 to 255, so Art values outside that range cannot be stored in this
            // column.
            Property(x => x.Art).HasColumnName("nArt").IsRequired().HasColumnType("tinyint");
        }
    }
}

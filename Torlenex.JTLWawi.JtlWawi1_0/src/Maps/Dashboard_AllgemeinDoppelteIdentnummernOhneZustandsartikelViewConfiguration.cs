/*
 * Maps the Dashboard view vAllgemeinDoppelteIdentnummernOhneZustandsartikel, with the same key and
 * column mappings as the Mit view configuration. The two entities have the same shape and differ
 * only in their source view.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class Dashboard_AllgemeinDoppelteIdentnummernOhneZustandsartikelViewConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.Dashboard_AllgemeinDoppelteIdentnummernOhneZustandsartikelView>
    {
        public Dashboard_AllgemeinDoppelteIdentnummernOhneZustandsartikelViewConfiguration() : this("Dashboard")
        { }

        public Dashboard_AllgemeinDoppelteIdentnummernOhneZustandsartikelViewConfiguration(string schema)
        {
            ToTable(schema + ".vAllgemeinDoppelteIdentnummernOhneZustandsartikel");
            // The key covers every column except ArtikelName. A row is identified only by its full
            // combination of article, number, Id, field, identifier and ZustandId.
            HasKey(x => new { x.ArtikelId, x.ArtNr,  x.Id, x.Feld, x.IdNummer, x.ZustandId });

            Property(x => x.ArtikelId).HasColumnName("kArtikel").IsRequired().HasColumnType("int");
            Property(x => x.ArtNr).HasColumnName("cArtNr").IsRequired().HasColumnType("nvarchar").HasMaxLength(100);
            Property(x => x.ArtikelName).HasColumnName("cArtikelName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            // As in the Mit view, Id is a tinyint, so its values range from 0 to 255.
            Property(x => x.Id).HasColumnName("nID").IsRequired().HasColumnType("tinyint");
            // Feld is mapped as a required non-Unicode varchar of at most 12 characters.
            Property(x => x.Feld).HasColumnName("cFeld").IsRequired().IsUnicode(false).HasColumnType("varchar").HasMaxLength(12);
            Property(x => x.IdNummer).HasColumnName("cIDNummer").IsRequired().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.ZustandId).HasColumnName("kZustand").IsRequired().HasColumnType("int");
        }
    }
}

/*
 * Maps the Dashboard view vAllgemeinDoppelteIdentnummernMitZustandsartikel, using the Dashboard
 * schema by default. The constructor that takes a schema builds the view name and maps the key and
 * each column.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class Dashboard_AllgemeinDoppelteIdentnummernMitZustandsartikelViewConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.Dashboard_AllgemeinDoppelteIdentnummernMitZustandsartikelView>
    {
        public Dashboard_AllgemeinDoppelteIdentnummernMitZustandsartikelViewConfiguration() : this("Dashboard")
        { }

        public Dashboard_AllgemeinDoppelteIdentnummernMitZustandsartikelViewConfiguration(string schema)
        {
            ToTable(schema + ".vAllgemeinDoppelteIdentnummernMitZustandsartikel");
            // Six columns form the composite key, and each is mapped as required below.
            // ArtikelName is the only column outside the key, and it is optional.
            HasKey(x => new { x.ArtikelId, x.ArtNr, x.Id, x.Feld, x.IdNummer, x.ZustandId });

            Property(x => x.ArtikelId).HasColumnName("kArtikel").IsRequired().HasColumnType("int");
            Property(x => x.ArtNr).HasColumnName("cArtNr").IsRequired().HasColumnType("nvarchar").HasMaxLength(100);
            Property(x => x.ArtikelName).HasColumnName("cArtikelName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            // Id maps a tinyint column, so its values lie between 0 and 255.
            Property(x => x.Id).HasColumnName("nID").IsRequired().HasColumnType("tinyint");
            // IsUnicode(false) together with the column type stores Feld as non-Unicode varchar of
            // up to 12 characters.
            Property(x => x.Feld).HasColumnName("cFeld").IsRequired().IsUnicode(false).HasColumnType("varchar").HasMaxLength(12);
            Property(x => x.IdNummer).HasColumnName("cIDNummer").IsRequired().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.ZustandId).HasColumnName("kZustand").IsRequired().HasColumnType("int");
        }
    }
}

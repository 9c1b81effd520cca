using System.Data.Entity.ModelConfiguration;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    /// <summary>
    /// Maps dbo.tgutschrifteigenschaft, a property line of a credit-note position; the table name
    /// is lowercase as given.
    /// </summary>
    public class GutschrifteigenschaftConfiguration : EntityTypeConfiguration<Entities.Gutschrifteigenschaft>
    {
        public GutschrifteigenschaftConfiguration() : this("dbo") { } // zusätzliches parameterloses Konstruktor um die Funktionalität bei der Registrierung des Mappings sicherzustellen.
        public GutschrifteigenschaftConfiguration(string schema)
        {
            ToTable(schema + ".tgutschrifteigenschaft"); // legt den Namen der Tabelle fest
            // The key is not generated (None); inserts must supply kGutschriftEigenschaft.
            HasKey(x => x.GutschriftEigenschaftId); // legt die Spalte fest, die den Primärschlüssel der Tabelle darstellt

            // für alle Eigenschaften der Entität legt die gemappte Spalte mit Datentyp und Länge fest
            Property(x => x.GutschriftEigenschaftId).HasColumnName("kGutschriftEigenschaft").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.None); // int //None // primary key
            Property(x => x.EigenschaftWertId).HasColumnName("kEigenschaftWert").IsOptional().HasColumnType("int"); // int;
            // Position, article and property value references are all optional, so any of them may
            // be null.
            Property(x => x.GutschriftPosId).HasColumnName("kGutschriftPos").IsOptional().HasColumnType("int"); // int;
            Property(x => x.ArtikelId).HasColumnName("kArtikel").IsOptional().HasColumnType("int"); // int;
            // fNettoPreis is required and decimal(25,13), e.g. 9.99 is stored as 9.9900000000000.
            Property(x => x.NettoPreis).HasColumnName("fNettoPreis").IsRequired().HasColumnType("decimal").HasPrecision(25,13); // decimal(25,13);
            // The row version is checked on update and delete to detect concurrent changes.
            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Computed); // timestamp(8) // row version
        }
    }
}

using System.Data.Entity.ModelConfiguration;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    /// <summary>
    /// Maps dbo.tGebinde, one row per packaging unit of an article.
    /// </summary>
    public class GebindeConfiguration : EntityTypeConfiguration<Entities.Gebinde>
    {
        public GebindeConfiguration() : this("dbo") { } // zusätzliches parameterloses Konstruktor um die Funktionalität bei der Registrierung des Mappings sicherzustellen.
        public GebindeConfiguration(string schema)
        {
            ToTable(schema + ".tGebinde"); // legt den Namen der Tabelle fest
            // kGebinde is an identity column, so the database assigns it on insert and any value
            // set beforehand is ignored.
            HasKey(x => x.GebindeId); // legt die Spalte fest, die den Primärschlüssel der Tabelle darstellt

            // für alle Eigenschaften der Entität legt die gemappte Spalte mit Datentyp und Länge fest
            Property(x => x.GebindeId).HasColumnName("kGebinde").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity); // int //identity // primary key
            Property(x => x.ArtikelId).HasColumnName("kArtikel").IsRequired().HasColumnType("int"); // int;
            Property(x => x.Name).HasColumnName("cName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255); // nvarchar(255);
            // fAnzahl is decimal(25,13): 12 digits before the point and 13 after, e.g. 1.5 is
            // stored as 1.5000000000000.
            Property(x => x.Anzahl).HasColumnName("fAnzahl").IsRequired().HasColumnType("decimal").HasPrecision(25,13); // decimal(25,13);
            // EAN and UPC are stored as text up to 255 characters, so leading zeros are kept.
            Property(x => x.Ean).HasColumnName("cEAN").IsOptional().HasColumnType("nvarchar").HasMaxLength(255); // nvarchar(255);
            Property(x => x.Upc).HasColumnName("cUPC").IsOptional().HasColumnType("nvarchar").HasMaxLength(255); // nvarchar(255);
            // The row version is computed by the server and checked on every update and delete of
            // this row.
            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Computed); // timestamp(8) // row version
        }
    }
}

using System.Data.Entity.ModelConfiguration;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    /// <summary>
    /// Maps dbo.tGebuehrtyp, the fee types.
    /// </summary>
    public class GebuehrtypConfiguration : EntityTypeConfiguration<Entities.Gebuehrtyp>
    {
        public GebuehrtypConfiguration() : this("dbo") { } // zusätzliches parameterloses Konstruktor um die Funktionalität bei der Registrierung des Mappings sicherzustellen.
        public GebuehrtypConfiguration(string schema)
        {
            ToTable(schema + ".tGebuehrtyp"); // legt den Namen der Tabelle fest
            HasKey(x => x.GebuehrtypId); // legt die Spalte fest, die den Primärschlüssel der Tabelle darstellt

            // für alle Eigenschaften der Entität legt die gemappte Spalte mit Datentyp und Länge fest
            Property(x => x.GebuehrtypId).HasColumnName("kGebuehrtyp").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity); // int //identity // primary key
            // Name and NameExtern are both required, so inserting with either one null fails
            // validation before reaching the database.
            Property(x => x.Name).HasColumnName("cName").IsRequired().HasColumnType("nvarchar").HasMaxLength(100); // nvarchar(100);
            Property(x => x.NameExtern).HasColumnName("cNameExtern").IsRequired().HasColumnType("nvarchar").HasMaxLength(100); // nvarchar(100);
            // nTyp is a required int with no meaning fixed in this map.
            Property(x => x.Typ).HasColumnName("nTyp").IsRequired().HasColumnType("int"); // int;
            // The row version guards concurrent changes; a stale copy cannot overwrite a newer
            // row.
            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Computed); // timestamp(8) // row version
        }
    }
}

using System.Data.Entity.ModelConfiguration;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    /// <summary>
    /// Maps the view vGlobaleTexte; EF treats it like a table, so writes work only as far as the
    /// view allows.
    /// </summary>
    public class GlobaleTexteViewConfiguration : EntityTypeConfiguration<Entities.GlobaleTexteView>
    {
        public GlobaleTexteViewConfiguration() : this("dbo") { } // zusätzliches parameterloses Konstruktor um die Funktionalität bei der Registrierung des Mappings sicherzustellen.
        public GlobaleTexteViewConfiguration(string schema)
        {
            ToTable(schema + ".vGlobaleTexte"); // legt den Namen der Tabelle fest
            // kAttribut is the only key column, so each attribute appears as at most one entity;
            // duplicate kAttribut rows in the view would collapse into one.
            HasKey(x => x.AttributId); // legt die Spalte fest, die den Primärschlüssel der Tabelle darstellt

            // für alle Eigenschaften der Entität legt die gemappte Spalte mit Datentyp und Länge fest
            Property(x => x.WawiAttributId).HasColumnName("kWawiAttribut").IsOptional().HasColumnType("int"); // int;
            // cWertVarchar has no length set, so it maps as nvarchar(max).
            Property(x => x.WertVarchar).HasColumnName("cWertVarchar").IsOptional().HasColumnType("nvarchar"); // nvarchar;
            // Name and GruppeName allow up to 4000 characters, the largest fixed nvarchar length.
            Property(x => x.Name).HasColumnName("cName").IsOptional().HasColumnType("nvarchar").HasMaxLength(4000); // nvarchar(4000);
            Property(x => x.GruppeName).HasColumnName("cGruppeName").IsOptional().HasColumnType("nvarchar").HasMaxLength(4000); // nvarchar(4000);
            Property(x => x.NameDeu).HasColumnName("cNameDeu").IsOptional().HasColumnType("nvarchar").HasMaxLength(255); // nvarchar(255);
            Property(x => x.AttributId).HasColumnName("kAttribut").IsRequired().HasColumnType("int"); // int; // primary key
            Property(x => x.Beschreibung).HasColumnName("cBeschreibung").IsOptional().HasColumnType("nvarchar").HasMaxLength(1000); // nvarchar(1000);
        }
    }
}

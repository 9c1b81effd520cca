/*
 * Maps the Konfigitem entity onto the tkonfigitem table through Entity Framework 6 fluent
 * configuration, fixing each column name, SQL type and nullability. Both constructors yield the
 * same mapping; the parameterless one just supplies the "dbo" schema.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

#pragma warning disable 1591

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    // Konfigitem
    public class KonfigitemConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<Konfigitem>
    {
        public KonfigitemConfiguration()
            : this("dbo")
        {
        }

        public KonfigitemConfiguration(string schema)
        {
            // The table name is plain concatenation, so a schema of "x" gives "x.tkonfigitem".
            ToTable(schema + ".tkonfigitem");
            HasKey(x => x.KonfigitemId);

            // Identity means the database assigns the key on insert and Entity Framework reads it
            // back afterwards, so a value set before insert is not written.
            Property(x => x.KonfigitemId).HasColumnName(@"kKonfigitem").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity);
            Property(x => x.KonfiggruppeId).HasColumnName(@"kKonfiggruppe").IsOptional().HasColumnType("int");
            Property(x => x.ArtikelId).HasColumnName(@"kArtikel").IsOptional().HasColumnType("int");
            Property(x => x.PosTyp).HasColumnName(@"nPosTyp").IsOptional().HasColumnType("int");
            Property(x => x.Selektiert).HasColumnName(@"bSelektiert").IsOptional().HasColumnType("tinyint");
            Property(x => x.Empfohlen).HasColumnName(@"bEmpfohlen").IsOptional().HasColumnType("tinyint");
            Property(x => x.Name).HasColumnName(@"bName").IsOptional().HasColumnType("tinyint");
            Property(x => x.Preis).HasColumnName(@"bPreis").IsOptional().HasColumnType("tinyint");
            Property(x => x.Sort).HasColumnName(@"nSort").IsOptional().HasColumnType("int");
            Property(x => x.Rabatt).HasColumnName(@"bRabatt").IsOptional().HasColumnType("tinyint");
            Property(x => x.Zuschlag).HasColumnName(@"bZuschlag").IsOptional().HasColumnType("tinyint");
            // Required decimal(25,13) allows 25 digits in all, 13 of them after the point, which
            // leaves 12 before it. The same holds for the three columns below.
            Property(x => x.Min).HasColumnName(@"fMin").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
            Property(x => x.Max).HasColumnName(@"fMax").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
            Property(x => x.Initial).HasColumnName(@"fInitial").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
            Property(x => x.Standardpreis).HasColumnName(@"fStandardpreis").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
            Property(x => x.IgnoreMultiplier).HasColumnName(@"bIgnoreMultiplier").IsRequired().HasColumnType("tinyint");
            // The row version is compared on update and delete. If another writer changed the row,
            // nothing matches and Entity Framework throws a concurrency exception instead of
            // overwriting the row.
            Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Computed);
        }
    }
}

/*
 * Maps the vAuftragUpdatePosition view to its entity type for Entity Framework, giving each
 * property its column name, SQL type, nullability and size. The parameterless constructor forwards
 * the default schema to the schema-taking one, which sets the view name, the key and then the
 * columns; nothing is queried here.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    using System.Data.Entity.ModelConfiguration;

    // DbeS.vAuftragUpdatePosition
    public class DbeS_AuftragUpdatePositionViewConfiguration : EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.DbeS_AuftragUpdatePositionView>
    {
        /// <summary>
        /// Uses "DbeS" as the schema, so the mapped name becomes DbeS.vAuftragUpdatePosition.
        /// </summary>
        public DbeS_AuftragUpdatePositionViewConfiguration()
            : this("DbeS")
        {
        }

        public DbeS_AuftragUpdatePositionViewConfiguration(string schema)
        {
            // The schema is joined to the view name with a dot; a null schema gives
            // ".vAuftragUpdatePosition", since C# concatenates null as empty.
            ToTable(schema + ".vAuftragUpdatePosition");
            // The key consists of exactly the six columns mapped as required below, since key
            // values can't be null. Rows matching in all six are treated as one entity.
            HasKey(x => new { x.AuftragId, x.MwSt, x.Anzahl, x.PosTyp, x.KonfigitemId, x.BestellposId });

            Property(x => x.AuftragId).HasColumnName(@"kAuftrag").IsRequired().HasColumnType("int");
            Property(x => x.ArtikelId).HasColumnName(@"kArtikel").IsOptional().HasColumnType("int");
            Property(x => x.VersandklasseId).HasColumnName(@"kVersandklasse").IsOptional().HasColumnType("int");
            Property(x => x.Name).HasColumnName(@"cName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Lieferstatus).HasColumnName(@"cLieferstatus").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.ArtNr).HasColumnName(@"cArtNr").IsOptional().HasColumnType("nvarchar").HasMaxLength(100);
            Property(x => x.Einheit).HasColumnName(@"cEinheit").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            // numeric(38,11) leaves 27 digits before the point and 11 after, so 19.99 reads back
            // as 19.99000000000.
            Property(x => x.PreisEinzelNetto).HasColumnName(@"fPreisEinzelNetto").IsOptional().HasColumnType("numeric").HasPrecision(38, 11);
            Property(x => x.Preis).HasColumnName(@"fPreis").IsOptional().HasColumnType("numeric").HasPrecision(38, 11);
            // decimal(25,13) gives 12 integer and 13 fractional digits, the same scale as Anzahl.
            Property(x => x.MwSt).HasColumnName(@"fMwSt").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.Anzahl).HasColumnName(@"nAnzahl").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            // As tinyint the column only holds 0 to 255.
            Property(x => x.PosTyp).HasColumnName(@"nPosTyp").IsRequired().HasColumnType("tinyint");
            Property(x => x.Hinweis).HasColumnName(@"cHinweis").IsOptional().HasColumnType("nvarchar").HasMaxLength(2000);
            Property(x => x.KonfigitemId).HasColumnName(@"kKonfigitem").IsRequired().HasColumnType("int");
            Property(x => x.Unique).HasColumnName(@"cUnique").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
            Property(x => x.BestellposId).HasColumnName(@"kBestellpos").IsRequired().HasColumnType("int");
        }
    }
}

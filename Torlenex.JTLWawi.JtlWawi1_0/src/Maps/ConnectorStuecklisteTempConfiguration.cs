/*
 * Maps the ConnectorStuecklisteTemp entity onto the tConnectorStuecklisteTemp table for Entity
 * Framework, giving each property its column name and SQL type. The parameterless constructor
 * passes the schema "dbo" on to the schema constructor. Like the category temp map, it sets up no
 * relationships.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using System.Linq.Expressions;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    // tConnectorStuecklisteTemp
    public class ConnectorStuecklisteTempConfiguration : EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.ConnectorStuecklisteTemp>
    {
        public ConnectorStuecklisteTempConfiguration()
            : this("dbo")
        {
        }

        public ConnectorStuecklisteTempConfiguration(string schema)
        {
            ToTable(schema + ".tConnectorStuecklisteTemp");
            // The timestamp column doubles as the key, so rows are identified only by their
            // database-computed row version.
            HasKey(x => x.Rowversion);

            // Properties
            Property(x => x.StuecklisteId).HasColumnName("kStueckliste").IsOptional().HasColumnType("int");
            Property(x => x.VaterId).HasColumnName("cVaterID").IsOptional().HasColumnType("nvarchar").HasMaxLength(500);
            Property(x => x.ArtikelKindId).HasColumnName("kArtikelKind").IsOptional().HasColumnType("int");
            // A precision of 25 with scale 13 leaves 12 digits before the decimal point, so 1.5 is
            // stored as 1.5000000000000.
            Property(x => x.Anzahl).HasColumnName("fAnzahl").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);

            // Concurrency Token
            Property(x => x.Rowversion)
                .HasColumnName("bRowversion")
                .IsRequired()
				.IsFixedLength()
                .HasColumnType("timestamp")
                .HasMaxLength(8)
                .IsRowVersion()
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
        }
    }
}

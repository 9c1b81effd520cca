/*
 * Maps ConnectorStuecklisteTemp onto tConnectorStuecklisteTemp in the given schema, dbo by
 * default, with no relationships configured.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class ConnectorStuecklisteTempConfiguration : EntityTypeConfiguration<ConnectorStuecklisteTemp>
    {
        public ConnectorStuecklisteTempConfiguration()
            : this("dbo")
        {
        }
    
        public ConnectorStuecklisteTempConfiguration(string schema)
        {
            ToTable(schema + ".tConnectorStuecklisteTemp");
            // As in the category temp map, the database-generated rowversion serves as the key, so
            // no data column identifies a row.
            HasKey(x => x.Rowversion);
			Property(x => x.StuecklisteId).HasColumnName("kStueckliste").IsOptional().HasColumnType("int");
			Property(x => x.VaterId).HasColumnName("cVaterID").IsOptional().HasColumnType("nvarchar").HasMaxLength(500);
			Property(x => x.ArtikelKindId).HasColumnName("kArtikelKind").IsOptional().HasColumnType("int");
			// Precision 25 with scale 13 leaves 12 digits before the point, so the largest value
			// is 999999999999.9999999999999.
			Property(x => x.Anzahl).HasColumnName("fAnzahl").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
			Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
        }
    }
}

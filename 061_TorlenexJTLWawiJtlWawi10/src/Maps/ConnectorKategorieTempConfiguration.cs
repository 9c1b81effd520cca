/*
 * Maps ConnectorKategorieTemp onto tConnectorKategorieTemp in the given schema, dbo by default,
 * with no relationships configured.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class ConnectorKategorieTempConfiguration : EntityTypeConfiguration<ConnectorKategorieTemp>
    {
        public ConnectorKategorieTempConfiguration()
            : this("dbo")
        {
        }
    
        public ConnectorKategorieTempConfiguration(string schema)
        {
            ToTable(schema + ".tConnectorKategorieTemp");
            // The rowversion column is the entity key here, so EF identifies rows by their
            // database-assigned stamp and neither data column is part of the key.
            HasKey(x => x.Rowversion);
			Property(x => x.VaterEndpointId).HasColumnName("cVaterEndpointID").IsOptional().HasColumnType("nvarchar").HasMaxLength(500);
			Property(x => x.KindKategorieId).HasColumnName("kKindKategorie").IsOptional().HasColumnType("int");
			Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
        }
    }
}

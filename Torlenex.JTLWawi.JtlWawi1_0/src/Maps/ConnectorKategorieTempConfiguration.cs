/*
 * Maps the ConnectorKategorieTemp entity onto the tConnectorKategorieTemp table for Entity
 * Framework, giving each property its column name and SQL type. The parameterless constructor
 * passes the schema "dbo" on to the schema constructor. Unlike the other maps, it sets up no
 * relationships.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using System.Linq.Expressions;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    // tConnectorKategorieTemp
    public class ConnectorKategorieTempConfiguration : EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.ConnectorKategorieTemp>
    {
        public ConnectorKategorieTempConfiguration()
            : this("dbo")
        {
        }

        public ConnectorKategorieTempConfiguration(string schema)
        {
            ToTable(schema + ".tConnectorKategorieTemp");
            // The timestamp column doubles as the key, so each row is told apart only by its
            // database-computed row version.
            HasKey(x => x.Rowversion);

            // Properties
            Property(x => x.VaterEndpointId).HasColumnName("cVaterEndpointID").IsOptional().HasColumnType("nvarchar").HasMaxLength(500);
            Property(x => x.KindKategorieId).HasColumnName("kKindKategorie").IsOptional().HasColumnType("int");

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

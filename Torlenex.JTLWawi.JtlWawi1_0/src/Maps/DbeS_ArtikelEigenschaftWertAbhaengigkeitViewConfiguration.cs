/*
 * Maps the entity to the vArtikelEigenschaftWertAbhaengigkeit view in a configurable schema, DbeS
 * by default. It is keyed by a single identity column and holds two optional links,
 * kEigenschaftWert and kEigenschaftWertZiel.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
	public class DbeS_ArtikelEigenschaftWertAbhaengigkeitViewConfiguration : EntityTypeConfiguration<DbeS_ArtikelEigenschaftWertAbhaengigkeitView>
	{
		public DbeS_ArtikelEigenschaftWertAbhaengigkeitViewConfiguration()
			: this("DbeS")
		{
		}

		public DbeS_ArtikelEigenschaftWertAbhaengigkeitViewConfiguration(string schema)
			: base()
		{
			ToTable(schema + ".vArtikelEigenschaftWertAbhaengigkeit");
			HasKey(x => x.EigenschaftWertAbhaengigkeitId);
			Property(x => x.EigenschaftWertId).HasColumnName("kEigenschaftWert").IsOptional().HasColumnType("int");
			Property(x => x.EigenschaftWertZielId).HasColumnName("kEigenschaftWertZiel").IsOptional().HasColumnType("int");
			// Identity tells EF that the database generates this value, so EF sends no value on
			// insert and reads the generated one back afterwards.
			Property(x => x.EigenschaftWertAbhaengigkeitId).HasColumnName("kEigenschaftWertAbhaengigkeit").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity);
		}
	}

}

/*
 * Maps the InventurView entity onto vInventur in the given schema, dbo by default, with stock per
 * article and warehouse.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;
using CyvavanEntities = Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
	public class InventurViewConfiguration : EntityTypeConfiguration<CyvavanEntities.InventurView>
	{
		public InventurViewConfiguration()
			: this("dbo")
		{
		}
	
		public InventurViewConfiguration(string schema)
		{
			ToTable(schema + ".vInventur");
			// With a composite key, each ArtikelId/WarenlagerId pair identifies one entity, so
			// rows sharing a pair resolve to the same tracked object.
			HasKey(x => new { x.ArtikelId, x.WarenlagerId });

			// Properties
			Property(x => x.ArtikelId)
				.HasColumnName(@"kArtikel")
				.IsRequired()
				.HasColumnType("int");
			Property(x => x.Bestand)
				.HasColumnName(@"fBestand")
				.IsOptional()
				.HasColumnType("decimal")
				.HasPrecision(38, 14);
			Property(x => x.WarenlagerId)
				.HasColumnName(@"kWarenlager")
				.IsRequired()
				.HasColumnType("int");
		}
	}
}

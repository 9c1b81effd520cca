/*
 * Maps the deleted-entity record onto the view vDeletedEntity in the "Pos" schema by default. It
 * marks its timestamp column as the row version, and all four columns together form the key.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Linq;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps {
    public class Pos_DeletedEntityViewConfiguration: EntityTypeConfiguration<Pos_DeletedEntityView> {
		public Pos_DeletedEntityViewConfiguration(): this("Pos") { 
		} 
		public Pos_DeletedEntityViewConfiguration(string schema) {
			ToTable(schema + ".vDeletedEntity");
			// Since the key spans all four columns, the same EntityId can appear once for each
			// entity type, shop and timestamp.
			HasKey(x => new { x.EntityId,x.EntityType,x.LastChanged,x.ShopId });



			// Properties for view vDeletedEntity
			Property(x => x.EntityId).HasColumnName(@"kEntityId").IsRequired().HasColumnType("int");
			Property(x => x.EntityType).HasColumnName(@"nEntityType").IsRequired().HasColumnType("tinyint");
			// IsRowVersion makes this 8-byte timestamp a concurrency token that EF reads but never
			// writes.
			Property(x => x.LastChanged).HasColumnName(@"bLastChanged").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
			Property(x => x.ShopId).HasColumnName(@"kShop").IsRequired().HasColumnType("int");
		}
	}
}

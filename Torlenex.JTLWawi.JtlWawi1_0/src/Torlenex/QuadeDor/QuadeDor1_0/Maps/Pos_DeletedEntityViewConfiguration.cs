/*
 * Maps Pos_DeletedEntityView onto the view vDeletedEntity in the given schema, which defaults to
 * Pos, with a four-column key and typed columns.
 */
using System.Linq.Expressions;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using Catel.Data;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
// ReSharper disable CheckNamespace

namespace Torlenex.QuadeDor.QuadeDor1_0.Maps
{
    public class Pos_DeletedEntityViewConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<Pos_DeletedEntityView>
    {
        public Pos_DeletedEntityViewConfiguration() 
            : this("Pos")
        {
        }
        
        public Pos_DeletedEntityViewConfiguration(string schema) 
        {
            ToTable(schema + ".vDeletedEntity");
            // All four mapped columns form the key, so one entity is one row matched on id, type,
            // row version and shop.
            HasKey(x => new {
                x.EntityId,
                x.EntityType,
                x.LastChanged,
                x.ShopId
            });

            Property(x => x.EntityId).HasColumnName(@"kEntityId").IsRequired().HasColumnType("int");
            // tinyint limits the type code to 0 through 255.
            Property(x => x.EntityType).HasColumnName(@"nEntityType").IsRequired().HasColumnType("tinyint");
            // This is an 8-byte fixed-length rowversion that EF reads but never writes, and as a
            // row version EF also uses it as a concurrency token.
            Property(x => x.LastChanged).HasColumnName(@"bLastChanged").IsRequired().HasColumnType("timestamp").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed).IsRowVersion().IsFixedLength().HasMaxLength(8);
            Property(x => x.ShopId).HasColumnName(@"kShop").IsRequired().HasColumnType("int");

        }
    }

}

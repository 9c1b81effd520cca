/*
 * Maps an entity onto the view vCustomerGroup through Entity Framework fluent configuration. The
 * schema defaults to "Pos", and the mapping sets a composite key and each column's name, SQL type
 * and nullability.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using Torlenex.JTLWawi.JtlWawi1_0;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    // vCustomerGroup
    public class Pos_CustomerGroupViewConfiguration : EntityTypeConfiguration<Pos_CustomerGroupView>
    {
        public Pos_CustomerGroupViewConfiguration()
            :this("Pos")
        {
        }
        
        public Pos_CustomerGroupViewConfiguration(string schema)
        {
            ToTable(schema + ".vCustomerGroup");
            // Since the view has no primary key, the key is made of the four required columns.
            // Nullable ones such as Name are left out.
            HasKey(x => new { x.CustomerGroupId, x.DiscountPercent, x.LastChanged, x.ShopId });

            Property(x => x.CustomerGroupId).HasColumnName(@"kCustomerGroup").IsRequired().HasColumnType("int");
		    // Name is capped at 255 characters in the model.
		    Property(x => x.Name).HasColumnName(@"cName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
		    Property(x => x.Standard).HasColumnName(@"nStandard").IsOptional().HasColumnType("tinyint");
		    Property(x => x.DiscountPercent).HasColumnName(@"fDiscountPercent").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
		    // This 8-byte rowversion is computed by the database and serves as a concurrency
		    // token. Entity Framework reads it but never supplies a value.
		    Property(x => x.LastChanged).HasColumnName(@"bLastChanged").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
		    Property(x => x.ShopId).HasColumnName(@"kShop").IsRequired().HasColumnType("int");
		    Property(x => x.LastModified).HasColumnName(@"dLastModified").IsOptional().HasColumnType("datetime");
		    Property(x => x.Active).HasColumnName(@"dActive").IsOptional().HasColumnType("datetime");
		    Property(x => x.Inactive).HasColumnName(@"dInactive").IsOptional().HasColumnType("datetime");
        }
    }

}

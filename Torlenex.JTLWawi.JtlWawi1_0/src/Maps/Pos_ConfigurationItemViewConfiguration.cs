/*
 * Maps an entity onto the database view vConfigurationItem through Entity Framework's fluent
 * configuration. It sets the view's schema, a composite key, and each column's name, SQL type and
 * nullability. The parameterless constructor passes the schema "Pos" to the second constructor,
 * which builds every mapping.
 */
using System;
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using Torlenex.JTLWawi.JtlWawi1_0;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    // vConfigurationItem
    public class Pos_ConfigurationItemViewConfiguration : EntityTypeConfiguration<Pos_ConfigurationItemView>
    {
        /// <summary>
        /// Chains to the schema constructor, so the default registration reads from
        /// Pos.vConfigurationItem.
        /// </summary>
        public Pos_ConfigurationItemViewConfiguration()
            :this("Pos")
        {
        }
        
        public Pos_ConfigurationItemViewConfiguration(string schema)
        {
            ToTable(schema + ".vConfigurationItem");
            // The key lists exactly the eight properties marked required below, because a view has
            // no declared primary key. Rows count as the same entity only when all eight values
            // agree. Making a column required or optional therefore also means changing this key.
            HasKey(x => new { x.ConfigurationItemId, x.Price, x.Type, x.Status, x.InternalUse, x.SteuerklasseId, x.LastChanged, x.ShopId });

            Property(x => x.ConfigurationItemId).HasColumnName(@"kConfigurationItem").IsRequired().HasColumnType("int");
		    Property(x => x.ProductId).HasColumnName(@"kProduct").IsOptional().HasColumnType("int");
		    Property(x => x.Name).HasColumnName(@"cName").IsOptional().HasColumnType("nvarchar");
		    // Precision 25 with scale 13 leaves 12 digits before the decimal point.
		    Property(x => x.Price).HasColumnName(@"fPrice").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
		    Property(x => x.Sort).HasColumnName(@"nSort").IsOptional().HasColumnType("int");
		    Property(x => x.Type).HasColumnName(@"nType").IsRequired().HasColumnType("int");
		    Property(x => x.GroupName).HasColumnName(@"cGroupName").IsOptional().HasColumnType("nvarchar");
		    Property(x => x.Required).HasColumnName(@"nRequired").IsOptional().HasColumnType("bit");
		    Property(x => x.Status).HasColumnName(@"nStatus").IsRequired().HasColumnType("int");
		    Property(x => x.Preselection).HasColumnName(@"nPreselection").IsOptional().HasColumnType("tinyint");
		    Property(x => x.ConfigurationGroupId).HasColumnName(@"kConfigurationGroup").IsOptional().HasColumnType("int");
		    Property(x => x.InternalUse).HasColumnName(@"nInternalUse").IsRequired().HasColumnType("int");
		    Property(x => x.SteuerklasseId).HasColumnName(@"kSteuerklasse").IsRequired().HasColumnType("int");
		    // As a rowversion this column is a concurrency token. The database computes its 8-byte
		    // value, so Entity Framework never writes it and only compares it when updating.
		    Property(x => x.LastChanged).HasColumnName(@"bLastChanged").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
		    Property(x => x.ShopId).HasColumnName(@"kShop").IsRequired().HasColumnType("int");
		    Property(x => x.LastModified).HasColumnName(@"dLastModified").IsOptional().HasColumnType("datetime");
		    Property(x => x.Active).HasColumnName(@"dActive").IsOptional().HasColumnType("datetime");
		    Property(x => x.Inactive).HasColumnName(@"dInactive").IsOptional().HasColumnType("datetime");
        }
    }

}

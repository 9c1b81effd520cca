/*
 * Maps InetBestellungAttribute onto tInetBestellungAttribute for Entity Framework 6 Code First,
 * with the schema defaulting to dbo through the parameterless constructor. Each row is a required
 * cName with an optional cValue, tied to kInetBestellung and kShop. Unlike the other maps, the key
 * is an identity that the database generates on insert.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

// ReSharper disable InconsistentNaming
// ReSharper disable PartialTypeWithSinglePart
// ReSharper disable RedundantNameQualifier
// ReSharper disable once CheckNamespace
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class InetBestellungAttributeConfiguration : EntityTypeConfiguration<InetBestellungAttribute>
    {
        public InetBestellungAttributeConfiguration() : this("dbo")
        {
        }

        public InetBestellungAttributeConfiguration(string schema)
        {
            // The schema and table name are joined with a dot, so passing "sales" maps the entity
            // to sales.tInetBestellungAttribute.
            ToTable(schema + ".tInetBestellungAttribute");
            HasKey(x => x.InetBestellungAttributeId);

            Property(x => x.InetBestellungAttributeId).HasColumnName(@"kInetBestellungAttribute").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.InetBestellungId).HasColumnName(@"kInetBestellung").IsRequired().HasColumnType("int");
            Property(x => x.ShopId).HasColumnName(@"kShop").IsRequired().HasColumnType("int");
            Property(x => x.Name).HasColumnName(@"cName").IsRequired().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Value).HasColumnName(@"cValue").IsOptional().HasColumnType("nvarchar").HasMaxLength(4000);
			// This is a SQL Server timestamp used as a concurrency token. EF adds it to the WHERE
			// clause of updates and deletes, and reads the new value back after each save.
			Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp")
			    .HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
        }
    }
}

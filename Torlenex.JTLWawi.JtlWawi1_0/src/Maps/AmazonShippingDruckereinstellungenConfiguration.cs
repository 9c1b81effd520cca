/*
 * Maps the entity AmazonShippingDruckereinstellungen onto table
 * tAmazonShippingDruckereinstellungen with Entity Framework 6 fluent configuration, in the dbo
 * schema unless another schema is passed. The parameterless constructor only forwards "dbo", so
 * every column rule is set once, in the schema constructor.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    /// <summary>
    /// EntityTypeConfiguration for AmazonShippingDruckereinstellungen.
    /// </summary>
    public class AmazonShippingDruckereinstellungenConfiguration : EntityTypeConfiguration<AmazonShippingDruckereinstellungen>
    {
        public AmazonShippingDruckereinstellungenConfiguration()
            : this("dbo")
        {
        }

        public AmazonShippingDruckereinstellungenConfiguration(string schema)
        {
            // EF splits this text at the dot into schema and table name, so a schema argument of
            // "sales" yields table tAmazonShippingDruckereinstellungen in schema sales.
            this.ToTable(schema + ".tAmazonShippingDruckereinstellungen");
            this.HasKey(x => x.AmazonShippingDruckereinstellungenId);

            // The database assigns this key on insert and EF reads it back after SaveChanges, so a
            // key value set before the insert is not stored.
            this.Property(x => x.AmazonShippingDruckereinstellungenId).HasColumnName(@"kAmazonShippingDruckereinstellungen").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            this.Property(x => x.VersandartId).HasColumnName(@"kVersandart").IsOptional().HasColumnType("int");
            // A required string that is null fails EF validation on SaveChanges, and the column
            // holds at most 255 characters.
            this.Property(x => x.Rechnername).HasColumnName(@"cRechnername").IsRequired().HasColumnType("nvarchar").HasMaxLength(255);
            this.Property(x => x.BenutzerId).HasColumnName(@"kBenutzer").IsOptional().HasColumnType("int");
            this.Property(x => x.Druckername).HasColumnName(@"cDruckername").IsRequired().HasColumnType("nvarchar").HasMaxLength(255);
            this.Property(x => x.PageScaling).HasColumnName(@"nPageScaling").IsOptional().HasColumnType("int");
            // SQL Server rowversion: the database rewrites these 8 bytes on each insert and
            // update. EF adds the loaded value to the WHERE clause of updates and deletes, so if
            // another writer changed the row after it was loaded, SaveChanges throws a concurrency
            // exception instead of overwriting.
            this.Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
        }
    }
}

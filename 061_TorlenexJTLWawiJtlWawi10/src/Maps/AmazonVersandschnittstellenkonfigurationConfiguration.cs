/*
 * Maps the Amazon shipping-interface configuration entity onto the
 * tAmazonVersandschnittstellenkonfiguration table through the Entity Framework 6 fluent API. The
 * parameterless constructor passes "dbo" to the schema constructor, which does all the mapping:
 * the table name, the key, and each property's column name, SQL type, nullability, precision and
 * generation options.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class AmazonVersandschnittstellenkonfigurationConfiguration : EntityTypeConfiguration<AmazonVersandschnittstellenkonfiguration>
    {
        public AmazonVersandschnittstellenkonfigurationConfiguration()
            : this("dbo")
        {
        }
        /// <summary>
        /// The schema is joined to the table name with a dot and is not checked, so "Sales" maps to
        /// Sales.tAmazonVersandschnittstellenkonfiguration and a null schema yields
        /// ".tAmazonVersandschnittstellenkonfiguration".
        /// </summary>
        public AmazonVersandschnittstellenkonfigurationConfiguration(string schema)
        {
            ToTable(schema + ".tAmazonVersandschnittstellenkonfiguration");
            HasKey(x => x.AmazonVersandschnittstellenkonfigurationId);
            // Identity means SQL Server assigns the key on insert, so EF leaves it out of the
            // INSERT and reads the new value back into the entity.
            Property(x => x.AmazonVersandschnittstellenkonfigurationId).HasColumnName(@"kAmazonVersandschnittstellenkonfiguration").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.VersandartId).HasColumnName(@"kVersandart").IsOptional().HasColumnType("int");
            Property(x => x.VersandartName).HasColumnName(@"cVersandartName").IsRequired().HasColumnType("nvarchar").HasMaxLength(255);
            // Precision (25,13) leaves 12 digits before the decimal point and 13 after it, so
            // 123456789012.1234567890123 fits but a weight of 10^12 does not.
            Property(x => x.Weight).HasColumnName(@"dWeight").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
            Property(x => x.Height).HasColumnName(@"dHeight").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
            Property(x => x.Length).HasColumnName(@"dLength").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
            Property(x => x.Width).HasColumnName(@"dWidth").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
            Property(x => x.AutoCalcWeight).HasColumnName(@"nAutoCalcWeight").IsRequired().HasColumnType("tinyint");
            Property(x => x.CarrierWillPickUp).HasColumnName(@"nCarrierWillPickUp").IsRequired().HasColumnType("tinyint");
            Property(x => x.MinWeight).HasColumnName(@"fMinWeight").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
            Property(x => x.AdditionalInsurance).HasColumnName(@"nAdditionalInsurance").IsRequired().HasColumnType("tinyint");
            Property(x => x.UseWarenlagerAdresse).HasColumnName(@"nUseWarenlagerAdresse").IsOptional().HasColumnType("tinyint");
            // As a row-version concurrency token, this value is added to the WHERE clause of EF
            // updates and deletes. If another writer changed the row, nothing matches and EF
            // raises a concurrency exception. Because it is computed, EF never writes it and reads
            // it back after each save.
            Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().HasColumnType("timestamp").IsFixedLength().IsRowVersion().HasMaxLength(8).HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
        }
    }
}

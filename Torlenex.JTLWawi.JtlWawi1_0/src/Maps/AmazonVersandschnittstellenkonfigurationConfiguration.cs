/*
 * Maps the entity AmazonVersandschnittstellenkonfiguration onto table
 * tAmazonVersandschnittstellenkonfiguration with Entity Framework 6, in the dbo schema by default.
 * The parameterless constructor only forwards "dbo", so the schema constructor holds every column
 * rule. EF applies those rules when this configuration is registered with the model builder.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    /// <summary>
    /// EntityTypeConfiguration for AmazonVersandschnittstellenkonfiguration.
    /// </summary>
    public class AmazonVersandschnittstellenkonfigurationConfiguration : EntityTypeConfiguration<AmazonVersandschnittstellenkonfiguration>
    {
        public AmazonVersandschnittstellenkonfigurationConfiguration()
            : this("dbo")
        {
        }

        public AmazonVersandschnittstellenkonfigurationConfiguration(string schema)
        {
            this.ToTable(schema + ".tAmazonVersandschnittstellenkonfiguration");
            this.HasKey(x => x.AmazonVersandschnittstellenkonfigurationId);

            // Identity key: the database assigns it on insert and EF copies it back onto the
            // entity, so a value set beforehand is ignored.
            this.Property(x => x.AmazonVersandschnittstellenkonfigurationId).HasColumnName(@"kAmazonVersandschnittstellenkonfiguration").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            // Optional means the column allows null, so the entity property has to be a nullable
            // int.
            this.Property(x => x.VersandartId).HasColumnName(@"kVersandart").IsOptional().HasColumnType("int");
            this.Property(x => x.VersandartName).HasColumnName(@"cVersandartName").IsRequired().HasColumnType("nvarchar").HasMaxLength(255);
            // Precision 25 with scale 13 leaves 12 digits before the decimal point, so the largest
            // value that fits is 999999999999.9999999999999. The same limits hold for the height,
            // length, width and fMinWeight columns.
            this.Property(x => x.Weight).HasColumnName(@"dWeight").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
            this.Property(x => x.Height).HasColumnName(@"dHeight").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
            this.Property(x => x.Length).HasColumnName(@"dLength").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
            this.Property(x => x.Width).HasColumnName(@"dWidth").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
            // tinyint maps to a CLR byte, so these flag columns hold 0 to 255. The optional
            // nUseWarenlagerAdresse needs a byte? property.
            this.Property(x => x.AutoCalcWeight).HasColumnName(@"nAutoCalcWeight").IsRequired().HasColumnType("tinyint");
            this.Property(x => x.CarrierWillPickUp).HasColumnName(@"nCarrierWillPickUp").IsRequired().HasColumnType("tinyint");
            this.Property(x => x.MinWeight).HasColumnName(@"fMinWeight").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
            this.Property(x => x.AdditionalInsurance).HasColumnName(@"nAdditionalInsurance").IsRequired().HasColumnType("tinyint");
            this.Property(x => x.UseWarenlagerAdresse).HasColumnName(@"nUseWarenlagerAdresse").IsOptional().HasColumnType("tinyint");
            // This is the same rowversion concurrency token as in the printer settings table: a
            // stale value makes SaveChanges fail rather than overwrite the row.
            this.Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
        }
    }
}

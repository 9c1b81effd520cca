/*
 * Maps the printer configuration entity (computer name, user id, printer name, scaling,
 * orientation, copy count and document type) to tVersandplattformPrinterConfiguration for Entity
 * Framework 6, in the Shipping schema unless another is passed. The schema constructor names the
 * table, declares the identity key, then maps every property to its column, SQL type and
 * nullability.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using Torlenex.JTLWawi.JtlWawi1_0.Entities;

    public class Shipping_VersandplattformPrinterConfigurationConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<Shipping_VersandplattformPrinterConfiguration>
    {
        public Shipping_VersandplattformPrinterConfigurationConfiguration()
            : this("Shipping")
        {
        }

        public Shipping_VersandplattformPrinterConfigurationConfiguration(string schema)
        {
            this.ToTable(schema + ".tVersandplattformPrinterConfiguration");
            // The key property is named after the Detaileinstellung column, not after the entity;
            // the database assigns it on insert and Entity Framework reads the new value back
            // after saving.
            this.HasKey(x => x.VersandplattformDruckDetaileinstellungId);

            this.Property(x => x.VersandplattformDruckDetaileinstellungId).HasColumnName(@"kVersandplattformDruckDetaileinstellung").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            this.Property(x => x.Rechnername).HasColumnName(@"cRechnername").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            // Optional, so a row need not name a user; no navigation or foreign key to a user
            // entity is configured here.
            this.Property(x => x.BenutzerId).HasColumnName(@"kBenutzer").IsOptional().HasColumnType("int");
            this.Property(x => x.DruckerName).HasColumnName(@"cDruckerName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            // Scaling, orientation and copy count are required, so their columns are mapped as not
            // null; zero still passes as a value.
            this.Property(x => x.PageScaling).HasColumnName(@"nPageScaling").IsRequired().HasColumnType("int");
            this.Property(x => x.Orientation).HasColumnName(@"nOrientation").IsRequired().HasColumnType("int");
            this.Property(x => x.Exemplare).HasColumnName(@"nExemplare").IsRequired().HasColumnType("int");
            this.Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
            // Mapped as tinyint, so stored values must fit in the range 0 to 255.
            this.Property(x => x.PrintDocumentTypeId).HasColumnName(@"kPrintDocumentType").IsRequired().HasColumnType("tinyint");

        }
    }
}

/*
 * Maps the package entity onto the tPackage table, Shipping schema by default, with a
 * database-generated kPackage key. Each package requires a ShipmentPackage row through kVersand
 * and appears in that entity's Shipping_Packages collection. In turn, the message and property
 * configurations in this schema attach their rows to a package through kPackage.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;

// Shipping_Package
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class Shipping_PackageConfiguration : EntityTypeConfiguration<Shipping_Package>
    {
        public Shipping_PackageConfiguration()
            : this("Shipping")
        {
        }

        public Shipping_PackageConfiguration(string schema)
        {
            ToTable(schema + ".tPackage");
            HasKey(x => x.PackageId);

            Property(x => x.PackageId).HasColumnName("kPackage").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.PackageServerId).HasColumnName("kPackageServer").IsOptional().HasColumnType("int");
            Property(x => x.VersandId).HasColumnName("kVersand").IsRequired().HasColumnType("int");
            Property(x => x.TrackingId).HasColumnName("cTrackingId").IsRequired().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.ServiceProvider).HasColumnName("nServiceProvider").IsRequired().HasColumnType("tinyint");
            // Both country codes are limited to three characters, and, like the zip code, they
            // must be non-null.
            Property(x => x.ShipperCountryIso).HasColumnName("cShipperCountryIso").IsRequired().HasColumnType("nvarchar").HasMaxLength(3);
            Property(x => x.ReceiverCountryIso).HasColumnName("cReceiverCountryIso").IsRequired().HasColumnType("nvarchar").HasMaxLength(3);
            Property(x => x.ReceiverZipCode).HasColumnName("cReceiverZipCode").IsRequired().HasColumnType("nvarchar").HasMaxLength(50);
            // NextUpdateDate and RegisteredAt are nullable, so they may stay unset and be stored
            // as NULL on save.
            Property(x => x.NextUpdateDate).HasColumnName("dNextUpdateDate").IsOptional().HasColumnType("datetime");
            Property(x => x.RegisteredAt).HasColumnName("dRegisteredAt").IsOptional().HasColumnType("datetime");
            // Because tinyint maps to byte, CurrentStateType and ServiceProvider hold values from
            // 0 to 255.
            Property(x => x.CurrentStateType).HasColumnName("nCurrentStateType").IsRequired().HasColumnType("tinyint");

            // Foreign keys
            HasRequired(a => a.ShipmentPackage).WithMany(b => b.Shipping_Packages).HasForeignKey(c => c.VersandId);
        }
    }
}

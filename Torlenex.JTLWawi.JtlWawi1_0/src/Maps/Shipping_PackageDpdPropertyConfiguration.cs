/*
 * Maps per-package property rows onto tPackageDpdProperties, Shipping schema by default. Each row
 * is bound to exactly one package through kPackage and is collected on the package as
 * Shipping_PackageDpdProperties.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;

// Shipping_PackageDpdProperties
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class Shipping_PackageDpdPropertyConfiguration : EntityTypeConfiguration<Shipping_PackageDpdProperty>
    {
        public Shipping_PackageDpdPropertyConfiguration()
            : this("Shipping")
        {
        }

        public Shipping_PackageDpdPropertyConfiguration(string schema)
        {
            ToTable(schema + ".tPackageDpdProperties");
            HasKey(x => x.PackageDpdPropertiesId);

            Property(x => x.PackageDpdPropertiesId).HasColumnName("kPackageDpdProperties").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.PackageId).HasColumnName("kPackage").IsRequired().HasColumnType("int");
            // IsUnicode(false) keeps the value as varchar, so Entity Framework sends it as a
            // non-Unicode parameter that matches the column. Values are limited to 255 characters.
            Property(x => x.DelisId).HasColumnName("cDelisId").IsRequired().HasColumnType("varchar").IsUnicode(false).HasMaxLength(255);

            // Foreign keys
            HasRequired(a => a.Shipping_Package).WithMany(b => b.Shipping_PackageDpdProperties).HasForeignKey(c => c.PackageId);
        }
    }
}

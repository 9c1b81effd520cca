/*
 * Attaches a DelisId to a package; PackageId is the foreign key behind Shipping_Package, whose
 * collection side lets one package own several rows.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    // Shipping_PackageDPDProperties
    public class Shipping_PackageDpdProperty : Ef.EfBaseEntity
    {
        public int PackageDpdPropertiesId { get; set; } // kPackageDPDProperties (Primary key)
        public int PackageId { get; set; } // kPackage
        public string DelisId { get; set; } // cDelisID (length: 20)

        public virtual Shipping_Package Shipping_Package { get; set; } // Shipping_PackageDPDProperties.tPackage_kPackage
    }
}

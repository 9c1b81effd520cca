/*
 * Maps the visibility view entity onto a database view under a schema chosen at construction,
 * defaulting to DbeS. Each row is keyed by customer group, property value and shop, and all three
 * columns are required integers.
 */
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    // vArtikelEigenschaftWertSichtbarkeit
    public class DbeS_ArtikelEigenschaftWertSichtbarkeitViewConfiguration : EntityTypeConfiguration<DbeS_ArtikelEigenschaftWertSichtbarkeitView>
    {
        public DbeS_ArtikelEigenschaftWertSichtbarkeitViewConfiguration()
            : this("DbeS")
        {
        }

        public DbeS_ArtikelEigenschaftWertSichtbarkeitViewConfiguration(string schema)
        {
            // Schema and view name are joined with a dot, so the default gives
            // DbeS.vArtikelEigenschaftWertSichtbarkeit, and Entity Framework reads the part before
            // the dot as the schema.
            ToTable(schema + ".vArtikelEigenschaftWertSichtbarkeit");
            HasKey(x => new { x.KundengruppeId, x.EigenschaftWertId, x.ShopId });

            // Properties
            Property(x => x.KundengruppeId)
                  .IsRequired()
                .HasColumnType("int")
                .HasColumnName("kKundengruppe");
            Property(x => x.EigenschaftWertId)
                  .IsRequired()
                .HasColumnType("int")
                .HasColumnName("kEigenschaftWert");
            Property(x => x.ShopId)
                  .IsRequired()
                .HasColumnType("int")
                .HasColumnName("kShop");
        }
    }
}

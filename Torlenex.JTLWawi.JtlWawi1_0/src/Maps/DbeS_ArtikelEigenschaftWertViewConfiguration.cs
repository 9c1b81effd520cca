/*
 * Maps the property-value view entity onto a database view under a configurable schema that
 * defaults to DbeS, setting each column's name, SQL type and nullability. The key is composite:
 * two ids and the language id together with five required decimal columns, so Entity Framework
 * identifies a row by all eight values at once. Text columns get length limits, and the two flag
 * columns are single-character non-Unicode fields.
 */
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    // vArtikelEigenschaftWert
    public class DbeS_ArtikelEigenschaftWertViewConfiguration : EntityTypeConfiguration<DbeS_ArtikelEigenschaftWertView>
    {
        public DbeS_ArtikelEigenschaftWertViewConfiguration()
            : this("DbeS")
        {
        }

        public DbeS_ArtikelEigenschaftWertViewConfiguration(string schema)
        {
            ToTable(schema + ".vArtikelEigenschaftWert");
            // Because prices, weight difference, stock and pack unit are part of the key, two rows
            // that differ in any of them are separate entities, while rows equal in all eight
            // values are treated as one tracked instance.
            HasKey(x => new { x.EigenschaftWertId, x.EigenschaftId, x.AufpreisNetto, x.GewichtDiff, x.Lagerbestand, x.Packeinheit, x.Aufpreis, x.SpracheId });

            // Properties
            Property(x => x.EigenschaftWertId)
                  .IsRequired()
                .HasColumnType("int")
                .HasColumnName("kEigenschaftWert");
            Property(x => x.EigenschaftId)
                  .IsRequired()
                .HasColumnType("int")
                .HasColumnName("kEigenschaft");
            Property(x => x.Name)
                   .IsOptional()
                .HasColumnType("nvarchar")
                .HasColumnName("cName")
                .HasMaxLength(255);
            // Precision 25 with scale 13 leaves 12 digits before the decimal point, so 1.5 is held
            // as 1.5000000000000; every decimal column in this view uses the same shape.
            Property(x => x.AufpreisNetto)
                  .IsRequired()
                .HasColumnType("decimal")
                .HasColumnName("fAufpreisNetto")
                .HasPrecision(25, 13);
            Property(x => x.GewichtDiff)
                  .IsRequired()
                .HasColumnType("decimal")
                .HasColumnName("fGewichtDiff")
                .HasPrecision(25, 13);
            Property(x => x.ArtNr)
                   .IsOptional()
                .HasColumnType("nvarchar")
                .HasColumnName("cArtNr")
                .HasMaxLength(100);
            Property(x => x.Sort)
                   .IsOptional()
                .HasColumnType("int")
                .HasColumnName("nSort");
            Property(x => x.Lagerbestand)
                  .IsRequired()
                .HasColumnType("decimal")
                .HasColumnName("fLagerbestand")
                .HasPrecision(25, 13);
            Property(x => x.Packeinheit)
                  .IsRequired()
                .HasColumnType("decimal")
                .HasColumnName("fPackeinheit")
                .HasPrecision(25, 13);
            Property(x => x.Aufpreis)
                  .IsRequired()
                .HasColumnType("decimal")
                .HasColumnName("fAufpreis")
                .HasPrecision(25, 13);
            Property(x => x.Barcode)
                   .IsOptional()
                .HasColumnType("nvarchar")
                .HasColumnName("cBarcode")
                .HasMaxLength(255);
            // Mapped as fixed-length, non-Unicode char(1), so the column holds exactly one
            // character or is null.
            Property(x => x.Aktiv)
                   .IsOptional()
                .IsFixedLength()
                .IsUnicode(false)
                .HasColumnType("char")
                .HasColumnName("cAktiv")
                .HasMaxLength(1);
            Property(x => x.Inet)
                   .IsOptional()
                .IsFixedLength()
                .IsUnicode(false)
                .HasColumnType("char")
                .HasColumnName("cInet")
                .HasMaxLength(1);
            // The language id is required and part of the key, so rows for the same property value
            // in different languages remain distinct entities.
            Property(x => x.SpracheId)
                  .IsRequired()
                .HasColumnType("int")
                .HasColumnName("kSprache");
        }
    }
}

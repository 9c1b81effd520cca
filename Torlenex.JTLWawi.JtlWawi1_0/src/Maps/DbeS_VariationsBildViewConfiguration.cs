/*
 * Tells Entity Framework 6 how DbeS_VariationsBildView reads from vVariationsBild in a
 * configurable schema, DbeS unless another is passed. Each row carries the raw image bytes
 * together with their size and hash. It also holds the optional ids EigenschaftWertId,
 * PlattformId, ShopId and BildId and a tinyint flag.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class DbeS_VariationsBildViewConfiguration: EntityTypeConfiguration<DbeS_VariationsBildView>
    {
        public DbeS_VariationsBildViewConfiguration() : this("DbeS") {}

        public DbeS_VariationsBildViewConfiguration(string schema) 
        {
            this.ToTable(schema + ".vVariationsBild");
            // The key spans the id, the image bytes, the size and the hash. All four are marked
            // required below, which matches Entity Framework's rule that key values cannot be
            // null.
            this.HasKey(x => new { x.EigenschaftWertPictId, x.Bild, x.Dateigroesse, x.Hash });

            this.Property(x => x.EigenschaftWertPictId).HasColumnName(@"kEigenschaftWertPict").IsRequired().HasColumnType("int");
            this.Property(x => x.EigenschaftWertId).HasColumnName(@"kEigenschaftWert").IsOptional().HasColumnType("int");
            this.Property(x => x.PlattformId).HasColumnName(@"kPlattform").IsOptional().HasColumnType("int");
            this.Property(x => x.ShopId).HasColumnName(@"kShop").IsOptional().HasColumnType("int");
            this.Property(x => x.BildId).HasColumnName(@"kBild").IsOptional().HasColumnType("int");
            this.Property(x => x.Inet).HasColumnName(@"nInet").IsOptional().HasColumnType("tinyint");
            // 2147483647 is int.MaxValue, the largest length the SQL Server image type can hold.
            this.Property(x => x.Bild).HasColumnName(@"bBild").IsRequired().HasColumnType("image").HasMaxLength(2147483647);
            this.Property(x => x.Dateigroesse).HasColumnName(@"nDateigroesse").IsRequired().HasColumnType("int");
            this.Property(x => x.Hash).HasColumnName(@"cHash").IsRequired().HasColumnType("nvarchar").HasMaxLength(255);
        }
    }
}

/*
 * Tells Entity Framework 6 how DbeS_MerkmalwertBildView maps onto the vMerkmalwertBild view,
 * covering the key, column names, SQL types, nullability and lengths. The parameterless
 * constructor supplies "DbeS" as the schema to the constructor that does the setup. The column
 * layout matches the Merkmal image view, with kMerkmalwertBildPlattform and kMerkmalwert in place
 * of the Merkmal ids.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    using System.Data.Entity.ModelConfiguration;

    using Torlenex.JTLWawi.JtlWawi1_0.Entities;

    public class DbeS_MerkmalwertBildViewConfiguration : EntityTypeConfiguration<DbeS_MerkmalwertBildView>
    {
        /// <summary>
        /// The default constructor.
        /// </summary>
        public DbeS_MerkmalwertBildViewConfiguration()
            : this("DbeS")
        {
        }

        /// <summary>
        /// The constructor.
        /// </summary>
        public DbeS_MerkmalwertBildViewConfiguration(string schema)
        {
            this.ToTable($"{schema}.vMerkmalwertBild");
            // The key has five parts, including the image bytes, their size and their hash. Each
            // part is configured as required, since EF does not allow key columns to be null.
            this.HasKey(x => new
                               {
                                   x.MerkmalwertBildPlattformId,
                                   x.MerkmalwertId,
                                   x.Bild,
                                   x.Dateigroesse,
                                   x.Hash
                               });

            this.Property(x => x.MerkmalwertBildPlattformId).HasColumnName("kMerkmalwertBildPlattform").IsRequired().HasColumnType("int");
            this.Property(x => x.MerkmalwertId).HasColumnName("kMerkmalwert").IsRequired().HasColumnType("int");
            this.Property(x => x.PlattformId).HasColumnName("kPlattform").IsOptional().HasColumnType("int");
            this.Property(x => x.ShopId).HasColumnName("kShop").IsOptional().HasColumnType("int");
            this.Property(x => x.BildId).HasColumnName("kBild").IsOptional().HasColumnType("int");
            this.Property(x => x.Inet).HasColumnName("nInet").IsOptional().HasColumnType("tinyint");
            // Setting int.MaxValue as the maximum length leaves this required image column
            // effectively unbounded.
            this.Property(x => x.Bild).HasColumnName("bBild").IsRequired().HasColumnType("image").HasMaxLength(int.MaxValue);
            this.Property(x => x.Dateigroesse).HasColumnName("nDateigroesse").IsRequired().HasColumnType("int");
            this.Property(x => x.Hash).HasColumnName("cHash").IsRequired().HasColumnType("nvarchar").HasMaxLength(255);
        }
    }
}

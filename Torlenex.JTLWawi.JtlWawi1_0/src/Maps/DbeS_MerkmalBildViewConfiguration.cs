/*
 * Describes to Entity Framework 6 how DbeS_MerkmalBildView rows are read from a view, covering the
 * view name, the key, and each column's name, SQL type, nullability and length. The parameterless
 * constructor passes "DbeS" to the schema constructor, which performs the whole setup.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    using System.Data.Entity.ModelConfiguration;

    using Torlenex.JTLWawi.JtlWawi1_0.Entities;

    public class DbeS_MerkmalBildViewConfiguration : EntityTypeConfiguration<DbeS_MerkmalBildView>
    {
        /// <summary>
        /// The default constructor.
        /// </summary>
        public DbeS_MerkmalBildViewConfiguration()
            : this("DbeS")
        {
        }

        /// <summary>
        /// The constructor.
        /// </summary>
        public DbeS_MerkmalBildViewConfiguration(string schema)
        {
            // With the default schema this names "DbeS.vMerkmalBild".
            this.ToTable($"{schema}.vMerkmalBild");
            // EF needs a key to track rows. This key combines the two ids with the image bytes,
            // the file size and the hash, so rows that are equal in all five parts are treated as
            // one entity within a context.
            this.HasKey(x => new
                               {
                                   x.MerkmalBildPlattformId,
                                   x.MerkmalId,
                                   x.Bild,
                                   x.Dateigroesse,
                                   x.Hash
                               });

            this.Property(x => x.MerkmalBildPlattformId).HasColumnName("kMerkmalBildPlattform").IsRequired().HasColumnType("int");
            this.Property(x => x.MerkmalId).HasColumnName("kMerkmal").IsRequired().HasColumnType("int");
            this.Property(x => x.PlattformId).HasColumnName("kPlattform").IsOptional().HasColumnType("int");
            this.Property(x => x.ShopId).HasColumnName("kShop").IsOptional().HasColumnType("int");
            this.Property(x => x.BildId).HasColumnName("kBild").IsOptional().HasColumnType("int");
            this.Property(x => x.Inet).HasColumnName("nInet").IsOptional().HasColumnType("tinyint");
            // HasMaxLength(int.MaxValue) gives this required binary column the widest length bound
            // the API accepts.
            this.Property(x => x.Bild).HasColumnName("bBild").IsRequired().HasColumnType("image").HasMaxLength(int.MaxValue);
            this.Property(x => x.Dateigroesse).HasColumnName("nDateigroesse").IsRequired().HasColumnType("int");
            this.Property(x => x.Hash).HasColumnName("cHash").IsRequired().HasColumnType("nvarchar").HasMaxLength(255);
        }
    }
}

/*
 * Configures Entity Framework 6 to read DbeS_MerkmalSpracheView from the vMerkmalSprache view. The
 * schema defaults to "DbeS", the key is the language and Merkmal ids, and the name is optional.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    using System.Data.Entity.ModelConfiguration;

    using Torlenex.JTLWawi.JtlWawi1_0.Entities;

    public class DbeS_MerkmalSpracheViewConfiguration : EntityTypeConfiguration<DbeS_MerkmalSpracheView>
    {
        /// <summary>
        /// The default constructor.
        /// </summary>
        public DbeS_MerkmalSpracheViewConfiguration()
            : this("DbeS")
        {
        }

        /// <summary>
        /// The constructor.
        /// </summary>
        public DbeS_MerkmalSpracheViewConfiguration(string schema)
        {
            this.ToTable($"{schema}.vMerkmalSprache");
            // EF identifies a row by the pair of kSprache and kMerkmal, so two rows with the same
            // pair would map to a single entity within a context.
            this.HasKey(x => new
                               {
                                   x.SpracheId,
                                   x.MerkmalId
                               });

            this.Property(x => x.SpracheId).HasColumnName("kSprache").IsRequired().HasColumnType("int");
            this.Property(x => x.MerkmalId).HasColumnName("kMerkmal").IsRequired().HasColumnType("int");
            this.Property(x => x.Name).HasColumnName("cName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
        }
    }
}

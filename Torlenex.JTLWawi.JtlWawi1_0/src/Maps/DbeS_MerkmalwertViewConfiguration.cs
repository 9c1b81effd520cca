/*
 * Maps DbeS_MerkmalwertView onto the vMerkmalwert view for Entity Framework 6, using the schema
 * "DbeS" unless another is passed. The key is kMerkmalWert alone, and the Merkmal id and sort
 * order are optional.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    using System.Data.Entity.ModelConfiguration;

    using Torlenex.JTLWawi.JtlWawi1_0.Entities;

    public class DbeS_MerkmalwertViewConfiguration : EntityTypeConfiguration<DbeS_MerkmalwertView>
    {
        /// <summary>
        /// The default constructor.
        /// </summary>
        public DbeS_MerkmalwertViewConfiguration()
            : this("DbeS")
        {
        }

        /// <summary>
        /// The constructor.
        /// </summary>
        public DbeS_MerkmalwertViewConfiguration(string schema)
        {
            this.ToTable($"{schema}.vMerkmalwert");
            // This is the only single-column key among these view maps, so EF treats each
            // kMerkmalWert as one row.
            this.HasKey(x => x.MerkmalWertId);

            this.Property(x => x.MerkmalWertId).HasColumnName("kMerkmalWert").IsRequired().HasColumnType("int");
            this.Property(x => x.MerkmalId).HasColumnName("kMerkmal").IsOptional().HasColumnType("int");
            this.Property(x => x.Sort).HasColumnName("nSort").IsOptional().HasColumnType("int");
        }
    }
}

/*
 * Maps DbeS_MerkmalView onto the vMerkmal view for Entity Framework 6, using the schema passed in
 * or "DbeS" when none is given. Only the schema constructor configures anything; it sets the view,
 * a two-part key, and each column's name, type and nullability.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    using System.Data.Entity.ModelConfiguration;

    using Torlenex.JTLWawi.JtlWawi1_0.Entities;

    public class DbeS_MerkmalViewConfiguration : EntityTypeConfiguration<DbeS_MerkmalView>
    {
        /// <summary>
        /// The default constructor.
        /// </summary>
        public DbeS_MerkmalViewConfiguration()
            : this("DbeS")
        {
        }

        /// <summary>
        /// The constructor.
        /// </summary>
        public DbeS_MerkmalViewConfiguration(string schema)
        {
            this.ToTable($"{schema}.vMerkmal");
            // The key pairs kMerkmal with nMehrfachauswahl, and both are required, so EF
            // identifies a row by that pair rather than by the id alone.
            this.HasKey(x => new
                               {
                                   x.MerkmalId,
                                   x.Mehrfachauswahl
                               });

            this.Property(x => x.MerkmalId).HasColumnName("kMerkmal").IsRequired().HasColumnType("int");
            this.Property(x => x.Sort).HasColumnName("nSort").IsOptional().HasColumnType("int");
            // This optional tinyint column differs from nMehrfachauswahl, a required tinyint that
            // is part of the key.
            this.Property(x => x.Global).HasColumnName("nGlobal").IsOptional().HasColumnType("tinyint");
            this.Property(x => x.Name).HasColumnName("cName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            this.Property(x => x.Typ).HasColumnName("cTyp").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            this.Property(x => x.Mehrfachauswahl).HasColumnName("nMehrfachauswahl").IsRequired().HasColumnType("tinyint");
            this.Property(x => x.ShopId).HasColumnName("kShop").IsOptional().HasColumnType("int");
        }
    }
}

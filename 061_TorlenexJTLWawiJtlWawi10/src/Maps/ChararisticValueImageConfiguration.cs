/*
 * Maps the ChararisticValueImage entity onto the tMerkmalwertBildPlattform table for Entity
 * Framework 6 code-first, using the schema passed in or dbo by default. The constructor declares
 * the key and the column mappings first. It then calls InitializePartial, which adds the required
 * link to ChararisticValue through MerkmalwertId.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class ChararisticValueImageConfiguration : EntityTypeConfiguration<ChararisticValueImage>
    {
        /// <summary>
        /// Delegates to the schema overload, so both constructors build identical mappings and
        /// differ only in the table's schema prefix.
        /// </summary>
        public ChararisticValueImageConfiguration()
            : this("dbo")
        {
        }
    
        public ChararisticValueImageConfiguration(string schema)
        {
            ToTable(schema + ".tMerkmalwertBildPlattform");
            HasKey(x => x.MerkmalwertBildPlattformId);
			// With Identity, the database assigns this key on insert and EF reads it back, so any
			// value set before saving is ignored.
			Property(x => x.MerkmalwertBildPlattformId).HasColumnName("kMerkmalwertBildPlattform").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
			Property(x => x.MerkmalwertId).HasColumnName("kMerkmalwert").IsRequired().HasColumnType("int");
			Property(x => x.BildId).HasColumnName("kBild").IsOptional().HasColumnType("int");
			Property(x => x.PlattformId).HasColumnName("kPlattform").IsOptional().HasColumnType("int");
			Property(x => x.ShopId).HasColumnName("kShop").IsOptional().HasColumnType("int");
			Property(x => x.Inet).HasColumnName("nInet").IsRequired().HasColumnType("intbool");
			Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);

            this.InitializePartial();
        }
		private void InitializePartial()
		{
            // WithMany() takes no argument, so ChararisticValue exposes no collection of these
            // rows, and the required link makes MerkmalwertId mandatory.
            HasRequired(x => x.ChararisticValue).WithMany().HasForeignKey(x => x.MerkmalwertId);
		}
    }
}

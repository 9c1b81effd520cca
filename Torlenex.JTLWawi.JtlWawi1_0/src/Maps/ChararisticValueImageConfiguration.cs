using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using System.Linq.Expressions;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    // tMerkmalwertBildPlattform
    public class ChararisticValueImageConfiguration : EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.ChararisticValueImage>
    {
        public ChararisticValueImageConfiguration()
            : this("dbo")
        {
        }

        public ChararisticValueImageConfiguration(string schema)
        {
            ToTable(schema + ".tMerkmalwertBildPlattform");
            HasKey(x => x.MerkmalwertBildPlattformId);

            // Properties
            Property(x => x.MerkmalwertBildPlattformId).HasColumnName("kMerkmalwertBildPlattform").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.MerkmalwertId).HasColumnName("kMerkmalwert").IsRequired().HasColumnType("int");
            Property(x => x.BildId).HasColumnName("kBild").IsOptional().HasColumnType("int");
            Property(x => x.PlattformId).HasColumnName("kPlattform").IsOptional().HasColumnType("int");
            Property(x => x.ShopId).HasColumnName("kShop").IsOptional().HasColumnType("int");
            Property(x => x.Inet).HasColumnName("nInet").IsRequired().HasColumnType("intbool");

            // Concurrency Token
            Property(x => x.Rowversion)
                .HasColumnName("bRowversion")
                .IsRequired()
				.IsFixedLength()
                .HasColumnType("timestamp")
                .HasMaxLength(8)
                .IsRowVersion()
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);

            // Relationships
            this.InitializePartial();
        }

        /// <summary>
        /// Do not edit this region, use it to edit model stuff that should not be
        /// overwritten when the file is generated/regenerated.
        /// </summary>
        private void InitializePartial()
        {
            // Relationships
            this.HasRequired<Torlenex.JTLWawi.JtlWawi1_0.Entities.CharacteristicValue>(x => x.ChararisticValue).WithMany().HasForeignKey(x => x.MerkmalwertId);
        }
    }
}

using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using System.Linq.Expressions;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    // tMerkmalBildPlattform
    public class ChararisticImageConfiguration : EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.ChararisticImage>
    {
        public ChararisticImageConfiguration()
            : this("dbo")
        {
        }

        public ChararisticImageConfiguration(string schema)
        {
            ToTable(schema + ".tMerkmalBildPlattform");
            HasKey(x => x.MerkmalBildPlattformId);

            // Properties
            Property(x => x.MerkmalBildPlattformId).HasColumnName("kMerkmalBildPlattform").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.MerkmalId).HasColumnName("kMerkmal").IsRequired().HasColumnType("int");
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
            this.HasRequired<Torlenex.JTLWawi.JtlWawi1_0.Entities.Characteristic>(x => x.Chararistic).WithMany().HasForeignKey(x => x.MerkmalId);
        }
    }
}

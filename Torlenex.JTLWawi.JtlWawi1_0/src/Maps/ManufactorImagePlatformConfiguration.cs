/*
 * Maps the tHerstellerBildPlattform table, which ties a manufacturer to an optional image, shop
 * and platform. The columns are configured first, and then InitializePartial declares the three
 * optional links, none of which has a back-reference collection on the other side.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    using Torlenex.JTLWawi.JtlWawi1_0.Entities;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.ModelConfiguration;
    public class ManufactorImagePlatformConfiguration : EntityTypeConfiguration<ManufactorImagePlatform>
    {
        public ManufactorImagePlatformConfiguration() : this("dbo") {}
        public ManufactorImagePlatformConfiguration(string schema)
        {
            ToTable(schema + ".tHerstellerBildPlattform");
			HasKey(x => x.HerstellerBildPlattformId );

            // Identity column: the database assigns the key on insert and Entity Framework reads
            // it back, so any value set beforehand is not used.
            Property(x => x.HerstellerBildPlattformId).HasColumnName(@"kHerstellerBildPlattform").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.HerstellerId).HasColumnName(@"kHersteller").IsRequired().HasColumnType("int");
            // These nullable ids back the optional navigations declared below; null means there is
            // no link.
            Property(x => x.PlatformId).HasColumnName(@"kPlattform").IsOptional().HasColumnType("int");
            Property(x => x.ShopId).HasColumnName(@"kShop").IsOptional().HasColumnType("int");
            Property(x => x.BildId).HasColumnName(@"kBild").IsOptional().HasColumnType("int");
            Property(x => x.Inet).HasColumnName(@"nInet").IsRequired().HasColumnType("intbool");
            Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
			InitializePartial();
        }

        private void InitializePartial()
        {
			// Foreign keys
			this.HasOptional(t => t.Bild)
				.WithMany()
				.HasForeignKey(t => t.BildId);
			this.HasOptional(t => t.Shop)
				.WithMany()
				.HasForeignKey(t => t.ShopId);
			this.HasOptional(t => t.Platform)
				.WithMany()
				.HasForeignKey(t => t.PlatformId);
        }
    }
}

using System.Data.Entity.ModelConfiguration;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class SCX_ChannelPriceTypeConfiguration : EntityTypeConfiguration<Entities.SCX_ChannelPriceType>
    {
        public SCX_ChannelPriceTypeConfiguration()
            : this("SCX")
        {
        }
    
        public SCX_ChannelPriceTypeConfiguration(string schema)
        {
            ToTable(schema + ".tChannelPriceType");
            HasKey(x => x.ChannelPriceTypeId);

            // Identity key: the database assigns it on insert and EF reads it back, so any value
            // set before saving is not sent.
            Property(x => x.ChannelPriceTypeId).HasColumnName("kChannelPriceType").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity);
            Property(x => x.ChannelId).HasColumnName("kChannel").IsRequired().HasColumnType("int");
            Property(x => x.ShopId).HasColumnName("kShop").IsRequired().HasColumnType("int");
            Property(x => x.PriceTypeId).HasColumnName("cPriceTypeId").IsOptional().HasColumnType("nvarchar").HasMaxLength(100);
            Property(x => x.DisplayName).HasColumnName("cDisplayName").IsOptional().HasColumnType("nvarchar");
            Property(x => x.Description).HasColumnName("cDescription").IsOptional().HasColumnType("nvarchar");
            // Optional int, so the column is nullable; a null leaves the price type without a
            // customer group, matching the HasOptional relationship below.
            Property(x => x.KundenGruppeId).HasColumnName("kKundenGruppe").IsOptional().HasColumnType("int");

            // Foreign keys
            HasOptional(a => a.EfCustomerGroup).WithMany(b => b.SCX_ChannelPriceTypes).HasForeignKey(c => c.KundenGruppeId);
            HasRequired(a => a.EfShop).WithMany(b => b.SCX_ChannelPriceTypes).HasForeignKey(c => c.ShopId);
            HasRequired(a => a.SCX_Channel).WithMany(b => b.SCX_ChannelPriceTypes).HasForeignKey(c => c.ChannelId);
        }
    }
}

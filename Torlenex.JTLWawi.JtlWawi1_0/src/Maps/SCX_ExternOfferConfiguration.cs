using System.Data.Entity.ModelConfiguration;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class SCX_ExternOfferConfiguration : EntityTypeConfiguration<Entities.SCX_ExternOffer>
    {
        public SCX_ExternOfferConfiguration()
            : this("SCX")
        {
        }
    
        public SCX_ExternOfferConfiguration(string schema)
        {
            ToTable(schema + ".tExternOffer");
            HasKey(x => x.ExternOfferId);

            // The bigint identity key is filled by the database on insert, so the entity property
            // must hold 64-bit values.
            Property(x => x.ExternOfferId).HasColumnName("kExternOffer").IsRequired().HasColumnType("bigint").HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity);
            Property(x => x.OfferId).HasColumnName("kOffer").IsRequired().HasColumnType("bigint");
            Property(x => x.Title).HasColumnName("cTitle").IsOptional().HasColumnType("nvarchar");
            Property(x => x.Sku).HasColumnName("cSKU").IsOptional().HasColumnType("nvarchar").HasMaxLength(100);
            Property(x => x.Gtin).HasColumnName("cGTIN").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Aktion).HasColumnName("nAktion").IsRequired().HasColumnType("int");
            Property(x => x.JsonAttributes).HasColumnName("cJsonAttributes").IsOptional().HasColumnType("nvarchar");

            // Foreign keys
            HasRequired(a => a.SCX_Offer).WithMany(b => b.SCX_ExternOffers).HasForeignKey(c => c.OfferId);
        }
    }
}

/*
 * Maps the stock view vFBABestand into the entity model, in schema "Amazon" unless the caller
 * passes another. A view has no primary key of its own, so the constructor declares user id and
 * article id together as the key. It then sets column names and types for stock, reserved stock,
 * marketplace id and region, all of which may be null.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;



namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class Amazon_FbaBestandViewConfiguration : EntityTypeConfiguration<Amazon_FbaBestandView>
    {
        public Amazon_FbaBestandViewConfiguration()
            :this("Amazon")
        {
        }
		

        public Amazon_FbaBestandViewConfiguration(string schema)
        {
            ToTable(schema +  ".vFBABestand");
            // EF treats rows with the same user and article pair as one entity, so if the view
            // yields several rows for a pair, later ones come back as copies of the first.
            HasKey(x => new { x.UserId, x.ArtikelId });
            Property(x => x.UserId).HasColumnName("kUser").IsRequired().HasColumnType("int");
			Property(x => x.ArtikelId).HasColumnName("kArtikel").IsRequired().HasColumnType("int");
			Property(x => x.Bestand).HasColumnName("nBestand").IsOptional().HasColumnType("int"); 
			// numeric(38,1) keeps one digit after the point, for example 12.5, with up to 37
			// before it.
			Property(x => x.BestandReserviert).HasColumnName("nBestandReserviert").IsOptional().HasColumnType("numeric").HasPrecision(38,1); 
			Property(x => x.MarketplaceId).HasColumnName("cMarketplaceID").IsOptional().HasColumnType("nvarchar").HasMaxLength(50); 
			Property(x => x.Region).HasColumnName("cRegion").IsOptional().HasColumnType("nvarchar").HasMaxLength(4); 
        }
    }
}

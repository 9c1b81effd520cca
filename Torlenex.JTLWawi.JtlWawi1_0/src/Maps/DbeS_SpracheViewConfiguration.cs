/*
 * Maps DbeS_SpracheView onto the vSprache view for Entity Framework 6, covering column names,
 * nvarchar lengths, three optional tinyint columns and a composite key.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class DbeS_SpracheViewConfiguration : EntityTypeConfiguration<DbeS_SpracheView>
    {
        public DbeS_SpracheViewConfiguration()
            : this("DbeS")
        {
        }
    
        public DbeS_SpracheViewConfiguration(string schema) 
        {
			ToTable(schema + ".vSprache");
			// The key order comes from this anonymous type, not from the property list below, so
			// Find takes SpracheId first and ShopId second even though kShop is configured last.
			HasKey(x => new {x.SpracheId, x.ShopId});

            // The same kSprache may appear once per shop, so a language listed for two shops gives
            // two entities.
            Property(x => x.SpracheId).HasColumnName(@"kSprache").IsRequired().HasColumnType("int");
            Property(x => x.NameEnglisch).HasColumnName(@"cNameEnglisch").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.NameDeutsch).HasColumnName(@"cNameDeutsch").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Iso).HasColumnName(@"cISO").IsOptional().HasColumnType("nvarchar").HasMaxLength(10);
            Property(x => x.Standard).HasColumnName(@"nStandard").IsOptional().HasColumnType("tinyint");
            Property(x => x.ShopStandard).HasColumnName(@"nShopStandard").IsOptional().HasColumnType("tinyint");
            Property(x => x.WawiStandard).HasColumnName(@"nWawiStandard").IsOptional().HasColumnType("tinyint");
            Property(x => x.ShopId).HasColumnName(@"kShop").IsRequired().HasColumnType("int");
		}
    }
}

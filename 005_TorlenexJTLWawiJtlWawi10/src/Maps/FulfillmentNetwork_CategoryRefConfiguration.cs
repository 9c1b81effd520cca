/*
 * Maps FulfillmentNetwork_CategoryRef onto "<schema>.tCategoryRef", defaulting the schema to
 * "FulfillmentNetwork", with a store-generated key and a required link to a Category. Each
 * reference row points to exactly one Category through KategorieId, and that Category collects its
 * rows in FulfillmentNetwork_CategoryRefs.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using System.Linq;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class FulfillmentNetwork_CategoryRefConfiguration : EntityTypeConfiguration<FulfillmentNetwork_CategoryRef>
    {
		public FulfillmentNetwork_CategoryRefConfiguration()
			: this("FulfillmentNetwork")
		{
		}

        public FulfillmentNetwork_CategoryRefConfiguration(string schema)
        {
            this.ToTable(string.Concat(schema, ".tCategoryRef"));
            this.HasKey(x => x.CategoryRefId);

            // Identity means the database assigns the key on insert and Entity Framework reads it
            // back, so any value set before saving is not used.
            this.Property(x => x.CategoryRefId).HasColumnName("kCategoryRef").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            this.Property(x => x.KategorieId).HasColumnName("kKategorie").IsRequired().HasColumnType("int");
            // Both the merchant id (up to 10 characters) and the product group are optional
            // varchar text.
            this.Property(x => x.MerchantId).HasColumnName("cMerchantId").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(10);
            this.Property(x => x.ProductGroup).HasColumnName("cProductGroup").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);

            // Foreign keys
            this.HasRequired(a => a.Category).WithMany(b => b.FulfillmentNetwork_CategoryRefs).HasForeignKey(c => c.KategorieId);
        }
    }
}

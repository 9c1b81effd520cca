/*
 * Maps the category reference entity onto schema + ".tCategoryRef" with a database-generated
 * integer key and a merchant id and product group per category. A required foreign key on the
 * category id links each row to a category whose collection exposes these references. Every row
 * must point to an existing category.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    // FulfillmentNetwork_CategoryRef
    public class FulfillmentNetwork_CategoryRefConfiguration : EntityTypeConfiguration<FulfillmentNetwork_CategoryRef>
    {
        /// <summary>
        /// Defaults the schema, giving "FulfillmentNetwork.tCategoryRef".
        /// </summary>
        public FulfillmentNetwork_CategoryRefConfiguration()
            : this("FulfillmentNetwork")
        {
        }
        
        public FulfillmentNetwork_CategoryRefConfiguration(string schema)
        {
            ToTable(schema + ".tCategoryRef");
            HasKey(x => x.CategoryRefId);

            // The database assigns the key on insert, so a value set before saving is ignored and
            // replaced afterwards.
            Property(x => x.CategoryRefId).HasColumnName(@"kCategoryRef").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.KategorieId).HasColumnName(@"kKategorie").IsRequired().HasColumnType("int");
            // Limited to 10 characters, and the same limit applies to the merchant id in the
            // attribute mapping.
            Property(x => x.MerchantId).HasColumnName(@"cMerchantId").IsOptional().HasColumnType("nvarchar").HasMaxLength(10);
            Property(x => x.ProductGroup).HasColumnName(@"cProductGroup").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);

            // Foreign keys
            HasRequired(a => a.Category).WithMany(b => b.FulfillmentNetwork_CategoryRefs).HasForeignKey(c => c.KategorieId);
        }
    }
}

/*
 * Maps the join table tShopSprache, which links shops to languages. It is keyed on the pair of
 * shop id and language id and holds a default-language flag and a row version. InitializePartial
 * ties each row to a required shop, which exposes these rows as Languages, and to a required
 * language.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class EfShopLanguageConfiguration : EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.EfShopLanguage>
    {
        public EfShopLanguageConfiguration ()
            : this ("dbo")
        {
        }

        public EfShopLanguageConfiguration (string schema)
        {
            ToTable (schema + ".tShopSprache");
            // The key order is ShopId then LanguageId, so key lookups take values in that order. A
            // shop can list each language only once.
            HasKey (x => new { x.ShopId, x.LanguageId });

            // The shop id here is stored in the column kWebShop, while tShop itself names its key
            // kShop.
            Property (x => x.ShopId).HasColumnName (@"kWebShop").IsRequired ().HasColumnType ("int").HasDatabaseGeneratedOption (DatabaseGeneratedOption.None);
            Property (x => x.LanguageId).HasColumnName (@"kSprache").IsRequired ().HasColumnType ("int").HasDatabaseGeneratedOption (DatabaseGeneratedOption.None);
            Property (x => x.Default).HasColumnName (@"nStandard").IsRequired ().HasColumnType ("intbool");
            Property (x => x.Rowversion).HasColumnName (@"bRowversion").IsRequired ().IsFixedLength ().HasColumnType ("timestamp").HasMaxLength (8).IsRowVersion ().HasDatabaseGeneratedOption (DatabaseGeneratedOption.Computed);
            InitializePartial ();
        }
        
        private void InitializePartial ()
        {
            // Both links are required, so a row can only be saved with an existing shop and
            // language. Only the shop side has a back collection.
            HasRequired(x => x.Shop).WithMany(x => x.Languages).HasForeignKey(x => x.ShopId);    HasRequired(x => x.Language).WithMany().HasForeignKey(x => x.LanguageId);
        
        }
    }
}

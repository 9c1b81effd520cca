#pragma warning disable CS1591

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class DbeS_KategorieViewConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<JtlWawi1_0.Entities.DbeS_KategorieView>
    {
        public DbeS_KategorieViewConfiguration()
            : this("DbeS")
        {
        }

        /// <summary>
        /// The schema is prefixed as is, so "DbeS" gives "DbeS.vKategorie". A null schema
        /// concatenates as empty and yields ".vKategorie".
        /// </summary>
        public DbeS_KategorieViewConfiguration(string schema)
        {
            ToTable(schema + ".vKategorie");
            // The view has no primary key of its own, so EF identifies and tracks rows by this
            // triple. One category therefore appears once per shop and language pair, and two rows
            // with equal triples would be materialized as the same entity.
            HasKey(x => new { x.KategorieId, x.ShopId, x.SpracheId });

            Property(x => x.KategorieId).HasColumnName(@"kKategorie").IsRequired().HasColumnType("int");
            Property(x => x.ShopId).HasColumnName(@"kShop").IsRequired().HasColumnType("int");
            // This flag and the other single-character flags below map to fixed-length,
            // non-Unicode char(1) columns and are read as strings.
            Property(x => x.KategorieShopInet).HasColumnName(@"cKategorieShopInet").IsOptional().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(1);
            Property(x => x.KategorieShopDelInet).HasColumnName(@"cKategorieShopDelInet").IsOptional().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(1);
            Property(x => x.InBearbeitung).HasColumnName(@"nInBearbeitung").IsOptional().HasColumnType("bit");
            Property(x => x.OberKategorieId).HasColumnName(@"kOberKategorie").IsOptional().HasColumnType("int");
            Property(x => x.KategorieInet).HasColumnName(@"cKategorieInet").IsOptional().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(1);
            Property(x => x.KategorieDelInet).HasColumnName(@"cKategorieDelInet").IsOptional().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(1);
            Property(x => x.Aktiv).HasColumnName(@"cAktiv").IsOptional().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(1);
            Property(x => x.Sort).HasColumnName(@"nSort").IsOptional().HasColumnType("int");
            Property(x => x.Name).HasColumnName(@"cName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            // No maximum length is set here, unlike cName and cUrlPfad, which are limited to 255.
            Property(x => x.Beschreibung).HasColumnName(@"cBeschreibung").IsOptional().HasColumnType("nvarchar");
            Property(x => x.UrlPfad).HasColumnName(@"cUrlPfad").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.TitleTag).HasColumnName(@"cTitleTag").IsOptional().HasColumnType("nvarchar").HasMaxLength(4000);
            Property(x => x.MetaKeywords).HasColumnName(@"cMetaKeywords").IsOptional().HasColumnType("nvarchar").HasMaxLength(4000);
            Property(x => x.MetaDescription).HasColumnName(@"cMetaDescription").IsOptional().HasColumnType("nvarchar");
            Property(x => x.SpracheId).HasColumnName(@"kSprache").IsRequired().HasColumnType("int");
        }
    }
}

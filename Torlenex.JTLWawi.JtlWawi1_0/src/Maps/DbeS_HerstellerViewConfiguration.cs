/*
 * Maps DbeS_HerstellerView onto a view through Entity Framework's fluent configuration, keyed on
 * HerstellerId alone, with a column name, SQL type and length limit for each property. The
 * parameterless constructor supplies the schema "DbeS".
 */
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class DbeS_HerstellerViewConfiguration : EntityTypeConfiguration<DbeS_HerstellerView>
    {
        public DbeS_HerstellerViewConfiguration()
            : this("DbeS")
        {
        }
 
        public DbeS_HerstellerViewConfiguration(string schema)
        {
            // The schema is put in front of the view name, so the default constructor yields
            // "DbeS.vHersteller" and any other schema passed in yields that schema followed by
            // ".vHersteller".
            ToTable(schema + ".vHersteller");
            HasKey(x => x.HerstellerId);

            Property(x => x.HerstellerId).HasColumnName("kHersteller").IsRequired().HasColumnType("int");
            Property(x => x.Name).HasColumnName("cName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Homepage).HasColumnName("cHomepage").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Sort).HasColumnName("nSort").IsOptional().HasColumnType("int");
            Property(x => x.Seo).HasColumnName("cSeo").IsOptional().HasColumnType("nvarchar").HasMaxLength(256);
            Property(x => x.ShopId).HasColumnName("kShop").IsOptional().HasColumnType("int");
        }
    }
}

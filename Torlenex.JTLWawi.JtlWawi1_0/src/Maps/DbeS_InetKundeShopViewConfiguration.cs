/*
 * Configures Entity Framework's mapping of DbeS_InetKundeShopView to a view, with a three-part key
 * and a name, type and size for each column. Both constructors end in the one that takes a schema,
 * which defaults to "DbeS".
 */
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class DbeS_InetKundeShopViewConfiguration : EntityTypeConfiguration<DbeS_InetKundeShopView>
    {
        public DbeS_InetKundeShopViewConfiguration()
            : this("DbeS")
        {
        }
 
        public DbeS_InetKundeShopViewConfiguration(string schema)
        {
            ToTable(schema + ".vInetKundeShop");
            // Customer, shop and customer group together identify a row, so one InetKundeId can
            // appear once for each shop and group pair.
            HasKey(x => new { x.InetKundeId, x.ShopId, x.KundenGruppeId});

            Property(x => x.InetKundeId).HasColumnName("kInetKunde").IsRequired().HasColumnType("int");
            Property(x => x.ShopId).HasColumnName("kShop").IsRequired().HasColumnType("int");
            Property(x => x.KundenGruppeId).HasColumnName("kKundenGruppe").IsRequired().HasColumnType("int");
            Property(x => x.KundeSeit).HasColumnName("dKundeSeit").IsOptional().HasColumnType("nvarchar").HasMaxLength(11);
            // Mapped as a fixed-length, non-Unicode char column holding at most one character.
            Property(x => x.Inet).HasColumnName("cInet").IsOptional().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(1);
            Property(x => x.KundeId).HasColumnName("kKunde").IsOptional().HasColumnType("int");
            Property(x => x.Registriert).HasColumnName("nRegistriert").IsOptional().HasColumnType("smallint");
            Property(x => x.ShopKundenNr).HasColumnName("cShopKundenNr").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
        }
    }
}

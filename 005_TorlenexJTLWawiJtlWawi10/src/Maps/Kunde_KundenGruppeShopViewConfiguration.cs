/*
 * Maps Kunde_KundenGruppeShopView onto the vKundenGruppeShop view through Entity Framework's
 * fluent configuration. The default schema is Kunde. The parameterless constructor chains into the
 * schema constructor. That constructor sets the view name, the composite key, and each column's
 * name, SQL type, length and nullability. Changing a column name or type here changes the SQL that
 * Entity Framework generates against the view.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class Kunde_KundenGruppeShopViewConfiguration : EntityTypeConfiguration<Kunde_KundenGruppeShopView>
    {
        public Kunde_KundenGruppeShopViewConfiguration()
            : this("Kunde")
        {
        }

        public Kunde_KundenGruppeShopViewConfiguration(string schema)
        {
            // The schema string is prefixed verbatim with a dot, so passing "X" reads from
            // X.vKundenGruppeShop.
            ToTable(schema + ".vKundenGruppeShop");
            // Entity Framework needs a key even for a view, so rows sharing all three values are
            // materialised as one tracked entity. KundeId is optional, so it cannot take part in
            // the key.
            HasKey(x => new { x.KundenGruppeId, x.InetKundeId, x.ShopId });

            // Properties
            Property(x => x.KundeId).HasColumnName(@"kKunde").HasColumnType("int").IsOptional();
            Property(x => x.KundenGruppeId).HasColumnName(@"kKundenGruppe").HasColumnType("int").IsRequired();
            Property(x => x.InetKundeId).HasColumnName(@"kInetKunde").HasColumnType("int").IsRequired();
            Property(x => x.ShopName).HasColumnName(@"ShopName").HasColumnType("varchar").HasMaxLength(255).IsOptional().IsUnicode(false);
            Property(x => x.Kundengruppe).HasColumnName(@"Kundengruppe").HasColumnType("varchar").HasMaxLength(255).IsOptional().IsUnicode(false);
            Property(x => x.KundeSeit).HasColumnName(@"dKundeSeit").HasColumnType("varchar").HasMaxLength(11).IsOptional().IsUnicode(false);
            Property(x => x.Registriert).HasColumnName(@"nRegistriert").HasColumnType("smallint").IsOptional();
            Property(x => x.ShopKundenNr).HasColumnName(@"cShopKundenNr").HasColumnType("varchar").HasMaxLength(30).IsOptional().IsUnicode(false);
            Property(x => x.ShopId).HasColumnName(@"kShop").HasColumnType("int").IsRequired();
            Property(x => x.GutscheinId).HasColumnName(@"kGutschein").HasColumnType("int").IsOptional();
            // Precision 28 with scale 14 leaves 14 digits before the decimal point.
            Property(x => x.Wert).HasColumnName(@"fWert").HasColumnType("decimal").IsOptional().HasPrecision(28, 14);
            Property(x => x.Erstellt).HasColumnName(@"dErstellt").HasColumnType("datetime").IsOptional();
            Property(x => x.GutscheinGrund).HasColumnName(@"GutscheinGrund").HasColumnType("varchar").HasMaxLength(1024).IsOptional().IsUnicode(false);
        }
    }
}

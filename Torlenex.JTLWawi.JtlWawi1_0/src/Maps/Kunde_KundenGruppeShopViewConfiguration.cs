/*
 * Maps the Kunde_KundenGruppeShopView entity onto the vKundenGruppeShop view with Entity Framework
 * 6 Code First, giving each property its SQL column name, type, nullability and size. The
 * parameterless constructor only passes the default schema "Kunde" to the second constructor,
 * which does all the mapping.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;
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
            ToTable(schema + ".vKundenGruppeShop");
            // EF needs a key to track entities, and here it is the three required ints taken
            // together. Two view rows with the same group, online customer and shop ids would be
            // loaded as one entity within a context.
            HasKey(x => new { x.KundenGruppeId, x.InetKundeId, x.ShopId });
    
            // KundeId is nullable, so it stays out of the key.
            Property(x => x.KundeId).HasColumnName("kKunde").IsOptional().HasColumnType("int");
            Property(x => x.KundenGruppeId).HasColumnName("kKundenGruppe").IsRequired().HasColumnType("int");
            Property(x => x.InetKundeId).HasColumnName("kInetKunde").IsRequired().HasColumnType("int");
            Property(x => x.ShopName).HasColumnName("ShopName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Kundengruppe).HasColumnName("Kundengruppe").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            // The customer-since value is read as text of at most 11 characters, not as a date.
            Property(x => x.KundeSeit).HasColumnName("dKundeSeit").IsOptional().HasColumnType("nvarchar").HasMaxLength(11);
            Property(x => x.Registriert).HasColumnName("nRegistriert").IsOptional().HasColumnType("smallint");
            Property(x => x.ShopKundenNr).HasColumnName("cShopKundenNr").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
            Property(x => x.ShopId).HasColumnName("kShop").IsRequired().HasColumnType("int");
            Property(x => x.GutscheinId).HasColumnName("kGutschein").IsOptional().HasColumnType("int");
            Property(x => x.Wert).HasColumnName("fWert").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.Erstellt).HasColumnName("dErstellt").IsOptional().HasColumnType("datetime");
            Property(x => x.GutscheinGrund).HasColumnName("GutscheinGrund").IsOptional().HasColumnType("nvarchar").HasMaxLength(1024);
        }
    }
}

/*
 * Maps an entity onto the configuration item price view, holding one price per item, customer
 * group and shop. The schema is "DbeS" unless another is given.
 */
#pragma warning disable CS1591

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class DbeS_KonfigItemPreisViewConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<JtlWawi1_0.Entities.DbeS_KonfigItemPreisView>
    {
        public DbeS_KonfigItemPreisViewConfiguration()
            : this("DbeS")
        {
        }

        public DbeS_KonfigItemPreisViewConfiguration(string schema)
        {
            ToTable(schema + ".vKonfigItemPreis");
            // The price itself is part of the key, so rows for the same item, customer group and
            // shop that differ only in fPreis become distinct entities.
            HasKey(x => new { x.KonfigitemId, x.KundengruppeId, x.Preis, x.ShopId });

            Property(x => x.KonfigitemId).HasColumnName(@"kKonfigitem").IsRequired().HasColumnType("int");
            Property(x => x.KundengruppeId).HasColumnName(@"kKundengruppe").IsRequired().HasColumnType("int");
            Property(x => x.SteuerklasseId).HasColumnName(@"kSteuerklasse").IsOptional().HasColumnType("int");
            // decimal(25,13) holds 12 digits before the decimal point and 13 after it.
            Property(x => x.Preis).HasColumnName(@"fPreis").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.Typ).HasColumnName(@"nTyp").IsOptional().HasColumnType("tinyint");
            Property(x => x.ShopId).HasColumnName(@"kShop").IsRequired().HasColumnType("int");
        }
    }
}

/*
 * Maps the Konfigitemprei entity onto the tkonfigitempreis table, where each row holds one fPreis
 * value per combination of Konfigitem, Kundengruppe and Shop. The parameterless constructor uses
 * the "dbo" schema.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

#pragma warning disable 1591

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    // Konfigitempreis
    public class KonfigitempreiConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<Konfigitemprei>
    {
        public KonfigitempreiConfiguration()
            : this("dbo")
        {
        }

        public KonfigitempreiConfiguration(string schema)
        {
            ToTable(schema + ".tkonfigitempreis");
            // The composite key lets each (KonfigitemId, KundengruppeId, ShopId) triple identify
            // at most one row. Key lookups such as Find take the three values in this order.
            HasKey(x => new { x.KonfigitemId, x.KundengruppeId, x.ShopId });

            // All three key columns use DatabaseGeneratedOption.None, so the caller must set each
            // of them before insert.
            Property(x => x.KonfigitemId).HasColumnName(@"kKonfigitem").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.None);
            Property(x => x.KundengruppeId).HasColumnName(@"kKundengruppe").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.None);
            Property(x => x.SteuerklasseId).HasColumnName(@"kSteuerklasse").IsOptional().HasColumnType("int");
            Property(x => x.Preis).HasColumnName(@"fPreis").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
            Property(x => x.ShopId).HasColumnName(@"kShop").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.None);
            Property(x => x.Typ).HasColumnName(@"nTyp").IsOptional().HasColumnType("tinyint");
            // Compared on update and delete to detect concurrent changes to the row.
            Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Computed);
        }
    }
}

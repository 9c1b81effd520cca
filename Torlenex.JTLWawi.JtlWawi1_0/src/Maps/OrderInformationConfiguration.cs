/*
 * Maps the order-summary entity onto the tBestellungEckdaten table with the Entity Framework 6
 * fluent API, under the schema passed to the constructor or dbo by default.
 */
using System.Linq.Expressions;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class OrderInformationConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<Entities.OrderInformation>
    {
        public OrderInformationConfiguration()
            : this("dbo")
        {
        }

        public OrderInformationConfiguration(string schema) 
        {
            ToTable(schema + ".tBestellungEckdaten");
            // The key covers every required column and leaves out only the optional Waehrung, so
            // EF treats two rows as one entity only when the order id and all six amounts match.
            HasKey(x => new { x.BestellungId, x.Wert, x.Zahlung, x.Gutschrift, x.Gutschein, x.Faktor, x.WertNetto });

            Property(x => x.BestellungId).HasColumnName("kBestellung").IsRequired().HasColumnType("int");
            // Precision 25 with scale 13 gives 13 decimal places and 12 integer digits, so the
            // largest value is 999999999999.9999999999999.
            Property(x => x.Wert).HasColumnName("fWert").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.Zahlung).HasColumnName("fZahlung").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.Gutschrift).HasColumnName("fGutschrift").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.Gutschein).HasColumnName("fGutschein").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.Faktor).HasColumnName("fFaktor").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.Waehrung).HasColumnName("cWaehrung").IsOptional().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(3);
            Property(x => x.WertNetto).HasColumnName("fWertNetto").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
        }
    }
}

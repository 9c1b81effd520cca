/*
 * Maps a read model onto the vRechnungEckdaten view in the given schema. It uses the same column
 * names, types and precisions as the tRechnungEckdaten mapping, except that Mahngebuehr and
 * OffeneMahngebuehr are left out. No relationships are declared for it.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class Rechnung_RechnungEckdatenViewConfiguration : EntityTypeConfiguration<Rechnung_RechnungEckdatenView>
    {
        /// <summary>
        /// Uses "Rechnung" as the default schema, so the view name resolves to
        /// Rechnung.vRechnungEckdaten.
        /// </summary>
        public Rechnung_RechnungEckdatenViewConfiguration()
            : this("Rechnung")
        {
        }

        public Rechnung_RechnungEckdatenViewConfiguration(string schema)
        {
            // ToTable accepts a view name as well as a table name, because EF only uses it in
            // generated SQL. Queries for this entity read from vRechnungEckdaten in the chosen
            // schema.
            ToTable(schema + ".vRechnungEckdaten");
            // EF needs a key for every entity type, and here the key is made of every non-nullable
            // column. Two view rows count as the same entity only when all ten values match. A
            // lookup such as Find must supply all ten values in this order.
            HasKey(x => new { x.RechnungId, x.IstAngemahnt, x.OffenerWert, x.Zahlung, x.Gutschrift, x.ZahlungStatus, x.RechnungTyp, x.Rowversion, x.HasRechnungskorrektur, x.Korrigiert });

            Property(x => x.RechnungId).HasColumnName("kRechnung").IsRequired().HasColumnType("int");
            Property(x => x.Druckdatum).HasColumnName("dDruckdatum").IsOptional().HasColumnType("datetime");
            Property(x => x.Maildatum).HasColumnName("dMaildatum").IsOptional().HasColumnType("datetime");
            Property(x => x.IstAngemahnt).HasColumnName("nIstAngemahnt").IsRequired().HasColumnType("bit");
            Property(x => x.Mahnstufe).HasColumnName("nMahnstufe").IsOptional().HasColumnType("tinyint");
            Property(x => x.Mahndatum).HasColumnName("dMahndatum").IsOptional().HasColumnType("datetime");
            Property(x => x.Zahlungsziel).HasColumnName("dZahlungsziel").IsOptional().HasColumnType("datetime");
            Property(x => x.OffenerWert).HasColumnName("fOffenerWert").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
            Property(x => x.Bezahlt).HasColumnName("dBezahlt").IsOptional().HasColumnType("datetime");
            Property(x => x.VkBruttoGesamt).HasColumnName("fVkBruttoGesamt").IsOptional().HasColumnType("decimal").HasPrecision(25,13);
            Property(x => x.VkNettoGesamt).HasColumnName("fVkNettoGesamt").IsOptional().HasColumnType("decimal").HasPrecision(25,13);
            Property(x => x.Zahlung).HasColumnName("fZahlung").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
            Property(x => x.ZahlungsMail).HasColumnName("dZahlungsMail").IsOptional().HasColumnType("datetime");
            Property(x => x.Gutschrift).HasColumnName("fGutschrift").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
            Property(x => x.ZahlungStatus).HasColumnName("nZahlungStatus").IsRequired().HasColumnType("tinyint");
            Property(x => x.RechnungTyp).HasColumnName("nRechnungTyp").IsRequired().HasColumnType("tinyint");
            // Because bRowversion is also part of the key, every change to the underlying row
            // gives it a new key. An entity queried before the change and one queried after it are
            // then tracked as different objects.
            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
            Property(x => x.Auftragsnummern).HasColumnName("cAuftragsnummern").IsOptional().HasColumnType("nvarchar").HasMaxLength(200);
            Property(x => x.HasRechnungskorrektur).HasColumnName("nHasRechnungskorrektur").IsRequired().HasColumnType("bit");
            Property(x => x.Korrigiert).HasColumnName("nKorrigiert").IsRequired().HasColumnType("bit");
        }
    }
}

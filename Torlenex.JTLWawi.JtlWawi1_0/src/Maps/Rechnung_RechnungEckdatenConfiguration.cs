/*
 * Maps an invoice's key-figures entity onto the tRechnungEckdaten table for Entity Framework 6.
 * The constructor names the table and key, binds each property to its column with SQL type,
 * nullability and precision, and then ties the row one-to-one to its Rechnung_Rechnung. The
 * configuration takes effect only once it is added to a model builder's configurations before the
 * model is built.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    // Rechnung_RechnungEckdaten
    public class Rechnung_RechnungEckdatenConfiguration : EntityTypeConfiguration<Rechnung_RechnungEckdaten>
    {
        /// <summary>
        /// Chains to the schema constructor with "Rechnung", so by default the table name resolves
        /// to Rechnung.tRechnungEckdaten.
        /// </summary>
        public Rechnung_RechnungEckdatenConfiguration()
            : this("Rechnung")
        {
        }

        public Rechnung_RechnungEckdatenConfiguration(string schema)
        {
            ToTable(schema + ".tRechnungEckdaten");
            HasKey(x => x.RechnungId);

            // With DatabaseGeneratedOption.None the database does not generate kRechnung, so
            // RechnungId must be set to an existing invoice's key before inserting.
            Property(x => x.RechnungId).HasColumnName("kRechnung").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            Property(x => x.Druckdatum).HasColumnName("dDruckdatum").IsOptional().HasColumnType("datetime");
            Property(x => x.Maildatum).HasColumnName("dMaildatum").IsOptional().HasColumnType("datetime");
            Property(x => x.IstAngemahnt).HasColumnName("nIstAngemahnt").IsRequired().HasColumnType("bit");
            Property(x => x.Mahnstufe).HasColumnName("nMahnstufe").IsOptional().HasColumnType("tinyint");
            Property(x => x.Mahndatum).HasColumnName("dMahndatum").IsOptional().HasColumnType("datetime");
            Property(x => x.Zahlungsziel).HasColumnName("dZahlungsziel").IsOptional().HasColumnType("datetime");
            // Precision (25,13) allows 12 digits before the decimal point and 13 after, so the
            // largest value that fits is 999,999,999,999.9999999999999. The other money columns
            // use the same scale.
            Property(x => x.OffenerWert).HasColumnName("fOffenerWert").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
            Property(x => x.Bezahlt).HasColumnName("dBezahlt").IsOptional().HasColumnType("datetime");
            Property(x => x.VkBruttoGesamt).HasColumnName("fVkBruttoGesamt").IsOptional().HasColumnType("decimal").HasPrecision(25,13);
            Property(x => x.VkNettoGesamt).HasColumnName("fVkNettoGesamt").IsOptional().HasColumnType("decimal").HasPrecision(25,13);
            Property(x => x.Zahlung).HasColumnName("fZahlung").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
            Property(x => x.ZahlungsMail).HasColumnName("dZahlungsMail").IsOptional().HasColumnType("datetime");
            Property(x => x.Gutschrift).HasColumnName("fGutschrift").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
            Property(x => x.ZahlungStatus).HasColumnName("nZahlungStatus").IsRequired().HasColumnType("tinyint");
            Property(x => x.RechnungTyp).HasColumnName("nRechnungTyp").IsRequired().HasColumnType("tinyint");
            // The server fills this timestamp, and EF treats it as a row version. EF reads it back
            // after each save and adds it to the WHERE clause of updates and deletes. If another
            // writer changed the row in the meantime, no row matches and the save fails with a
            // concurrency exception.
            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
            Property(x => x.Auftragsnummern).HasColumnName("cAuftragsnummern").IsOptional().HasColumnType("nvarchar").HasMaxLength(200);
            Property(x => x.HasRechnungskorrektur).HasColumnName("nHasRechnungskorrektur").IsRequired().HasColumnType("bit");
            Property(x => x.Korrigiert).HasColumnName("nKorrigiert").IsRequired().HasColumnType("bit");
            Property(x => x.Mahngebuehr).HasColumnName("fMahngebuehr").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
            Property(x => x.OffeneMahngebuehr).HasColumnName("fOffeneMahngebuehr").IsRequired().HasColumnType("decimal").HasPrecision(25,13);

            // Foreign keys
            HasRequired(a => a.Rechnung_Rechnung).WithOptional(b => b.Rechnung_RechnungEckdaten);
        }
    }
}

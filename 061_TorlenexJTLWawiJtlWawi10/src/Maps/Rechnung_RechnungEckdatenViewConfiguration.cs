/*
 * Maps the Rechnung_RechnungEckdatenView entity onto the read-side view vRechnungEckdaten for
 * Entity Framework 6 Code First. The constructor sets the view name, a composite key and the name,
 * SQL type, nullability and precision of every column. The model builder picks this configuration
 * up as a whole, so no call order matters beyond constructing it. The schema defaults to
 * "Rechnung" unless another one is passed in.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
	public class Rechnung_RechnungEckdatenViewConfiguration : EntityTypeConfiguration<Rechnung_RechnungEckdatenView>
	{
        /// <summary>
        /// Chains to the schema constructor with "Rechnung", so the mapping targets
        /// Rechnung.vRechnungEckdaten.
        /// </summary>
        public Rechnung_RechnungEckdatenViewConfiguration()
            : this("Rechnung")
        {
        }

        public Rechnung_RechnungEckdatenViewConfiguration(string schema)
        {
            // The schema and view name are joined with a dot, for example "Rechnung" +
            // ".vRechnungEckdaten"; EF6 reads the part before the dot as the schema.
            ToTable(schema + ".vRechnungEckdaten");
            // The key is made of all twelve required properties, and none of the optional ones. EF
            // treats two rows as the same entity only when all twelve values match, so removing
            // any of them from the key changes how rows are identified.
            HasKey(x => new { x.RechnungId, x.IstAngemahnt, x.OffenerWert, x.Zahlung, x.Gutschrift, x.ZahlungStatus, x.RechnungTyp, x.Rowversion, x.HasRechnungskorrektur, x.Korrigiert, x.Mahngebuehr, x.OffeneMahngebuehr });

            // Property
            Property(x => x.RechnungId).HasColumnName("kRechnung").IsRequired().HasColumnType("int");
            Property(x => x.Druckdatum).HasColumnName("dDruckdatum").IsOptional().HasColumnType("datetime");
            Property(x => x.Maildatum).HasColumnName("dMaildatum").IsOptional().HasColumnType("datetime");
            // bit columns map to booleans and are required, so a NULL from the view would fail
            // materialization.
            Property(x => x.IstAngemahnt).HasColumnName("nIstAngemahnt").IsRequired().HasColumnType("bit");
            Property(x => x.Mahnstufe).HasColumnName("nMahnstufe").IsOptional().HasColumnType("tinyint");
            Property(x => x.Mahndatum).HasColumnName("dMahndatum").IsOptional().HasColumnType("datetime");
            Property(x => x.Zahlungsziel).HasColumnName("dZahlungsziel").IsOptional().HasColumnType("datetime");
            // decimal(25,13) allows 12 digits before the decimal point and 13 after it. The same
            // precision is used for every money column below.
            Property(x => x.OffenerWert).HasColumnName("fOffenerWert").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.Bezahlt).HasColumnName("dBezahlt").IsOptional().HasColumnType("datetime");
            Property(x => x.VkBruttoGesamt).HasColumnName("fVkBruttoGesamt").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.VkNettoGesamt).HasColumnName("fVkNettoGesamt").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.Zahlung).HasColumnName("fZahlung").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.ZahlungsMail).HasColumnName("dZahlungsMail").IsOptional().HasColumnType("datetime");
            Property(x => x.Gutschrift).HasColumnName("fGutschrift").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.ZahlungStatus).HasColumnName("nZahlungStatus").IsRequired().HasColumnType("tinyint");
            Property(x => x.RechnungTyp).HasColumnName("nRechnungTyp").IsRequired().HasColumnType("tinyint");
            // The 8-byte timestamp is marked as the row version and as computed. EF never writes
            // it, and it uses it as a concurrency token.
            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
            // Holds at most 200 characters and may be NULL.
            Property(x => x.Auftragsnummern).HasColumnName("cAuftragsnummern").IsOptional().HasColumnType("nvarchar").HasMaxLength(200);
            Property(x => x.HasRechnungskorrektur).HasColumnName("nHasRechnungskorrektur").IsRequired().HasColumnType("bit");
            Property(x => x.Korrigiert).HasColumnName("nKorrigiert").IsRequired().HasColumnType("bit");
            Property(x => x.Mahngebuehr).HasColumnName("fMahngebuehr").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.OffeneMahngebuehr).HasColumnName("fOffeneMahngebuehr").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
  }
 }

}

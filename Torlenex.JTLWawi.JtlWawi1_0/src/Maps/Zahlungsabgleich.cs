/*
 * Maps five payment-matching entity classes onto SQL Server objects using Entity Framework 6 Code
 * First fluent configurations, one configuration class per entity. Three classes target tables and
 * default to the "dbo" schema, while two target views and default to the "Zahlungsabgleich"
 * schema. Every constructor fixes the table name, the key, each column's name, type, length and
 * nullability, and where relevant the identity and rowversion behaviour. The log entry
 * configuration also links each entry to its log session. Nothing here runs until an instance is
 * registered with a model builder.
 */
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
  /// <summary>
  /// Maps the filter entity to its table with a database-generated integer key and a rowversion
  /// concurrency column.
  /// </summary>
  public class ZahlungsabgleichFilterConfiguration : EntityTypeConfiguration<ZahlungsabgleichFilter>
  {
    /// <summary>
    /// Chains to the schema constructor so that all mapping lives in one place.
    /// </summary>
    public ZahlungsabgleichFilterConfiguration()
      : this("dbo")
    {
    }
 
    public ZahlungsabgleichFilterConfiguration(string schema) 
    {
      // The schema is joined with a dot, so "dbo" gives "dbo.tZahlungsabgleichFilter"; a null
      // schema concatenates as empty and leaves a leading dot.
      ToTable(schema + ".tZahlungsabgleichFilter");
      HasKey(x => x.ZahlungsabgleichFilterId);

      // An identity key is assigned by the database on insert, and Entity Framework reads it back
      // into the entity after SaveChanges.
      Property(x => x.ZahlungsabgleichFilterId).HasColumnName("kZahlungsabgleichFilter").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
      // IsUnicode(false) together with varchar stores single-byte text rather than nvarchar,
      // capped here at 100 characters.
      Property(x => x.Beschreibung).HasColumnName("cBeschreibung").IsRequired().IsUnicode(false).HasColumnType("varchar").HasMaxLength(100);
      Property(x => x.ZahlungsabgleichModulId).HasColumnName("kZahlungsabgleichModul").IsRequired().HasColumnType("int");
      // The tinyint columns for Umsatzart, Filterspalte, Filteroperator and Aktion hold values
      // from 0 to 255.
      Property(x => x.Umsatzart).HasColumnName("nUmsatzart").IsRequired().HasColumnType("tinyint");
      Property(x => x.Filterspalte).HasColumnName("nFilterspalte").IsRequired().HasColumnType("tinyint");
      Property(x => x.Filteroperator).HasColumnName("nFilteroperator").IsRequired().HasColumnType("tinyint");
      Property(x => x.Filterwert).HasColumnName("cFilterwert").IsRequired().IsUnicode(false).HasColumnType("varchar").HasMaxLength(300);
      Property(x => x.Aktion).HasColumnName("nAktion").IsRequired().HasColumnType("tinyint");
      // As a rowversion, this column is sent in the WHERE clause of updates and deletes, so a row
      // changed by someone else since it was loaded causes a concurrency exception. Computed means
      // Entity Framework never writes the column and reloads it after each save.
      Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);

    }
  }

  /// <summary>
  /// Maps log entries, each of which belongs to exactly one log session through a required foreign
  /// key.
  /// </summary>
  public class ZahlungsabgleichLogeintragConfiguration : EntityTypeConfiguration<ZahlungsabgleichLogeintrag>
  {
    public ZahlungsabgleichLogeintragConfiguration()
      : this("dbo")
    {
    }
 
    public ZahlungsabgleichLogeintragConfiguration(string schema) 
    {
      ToTable(schema + ".tZahlungsabgleichLogeintrag");
      HasKey(x => x.ZahlungsabgleichLogeintragId);

      Property(x => x.ZahlungsabgleichLogeintragId).HasColumnName("kZahlungsabgleichLogeintrag").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
      Property(x => x.ZahlungsabgleichLogsitzungId).HasColumnName("kZahlungsabgleichLogsitzung").IsRequired().HasColumnType("int");
      Property(x => x.Zeitpunkt).HasColumnName("dZeitpunkt").IsRequired().HasColumnType("datetime");
      Property(x => x.Schweregrad).HasColumnName("nSchweregrad").IsRequired().HasColumnType("tinyint");
      // Messages are stored as varchar with a limit of 2048 characters.
      Property(x => x.Meldung).HasColumnName("cMeldung").IsRequired().IsUnicode(false).HasColumnType("varchar").HasMaxLength(2048);
      Property(x => x.ZahlungsabgleichModulId).HasColumnName("kZahlungsabgleichModul").IsRequired().HasColumnType("int");
      Property(x => x.KontoIdentifikation).HasColumnName("cKontoIdentifikation").IsRequired().IsUnicode(false).HasColumnType("varchar").HasMaxLength(50);
      Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);

      // Sets up a one-to-many link: a session exposes its entries through
      // ZahlungsabgleichLogeintrags, and ZahlungsabgleichLogsitzungId is the foreign key, so an
      // entry cannot be saved without a session.
      HasRequired(a => a.ZahlungsabgleichLogsitzung).WithMany(b => b.ZahlungsabgleichLogeintrags).HasForeignKey(c => c.ZahlungsabgleichLogsitzungId);
    }
  }

  /// <summary>
  /// Maps log sessions. Start is required, while Ende, Status and StatusMeldung are nullable, so a
  /// session row can exist before those columns are filled.
  /// </summary>
  public class ZahlungsabgleichLogsitzungConfiguration : EntityTypeConfiguration<ZahlungsabgleichLogsitzung>
  {
    public ZahlungsabgleichLogsitzungConfiguration()
      : this("dbo")
    {
    }
 
    public ZahlungsabgleichLogsitzungConfiguration(string schema) 
    {
      ToTable(schema + ".tZahlungsabgleichLogsitzung");
      HasKey(x => x.ZahlungsabgleichLogsitzungId);

      Property(x => x.ZahlungsabgleichLogsitzungId).HasColumnName("kZahlungsabgleichLogsitzung").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
      Property(x => x.Typ).HasColumnName("nTyp").IsRequired().HasColumnType("int");
      Property(x => x.BenutzerId).HasColumnName("kBenutzer").IsRequired().HasColumnType("int");
      Property(x => x.Rechnername).HasColumnName("cRechnername").IsRequired().IsUnicode(false).HasColumnType("varchar").HasMaxLength(64);
      Property(x => x.Start).HasColumnName("dStart").IsRequired().HasColumnType("datetime");
      // IsOptional makes these columns nullable, so the matching properties must accept null.
      Property(x => x.Ende).HasColumnName("dEnde").IsOptional().HasColumnType("datetime");
      Property(x => x.Status).HasColumnName("nStatus").IsOptional().HasColumnType("tinyint");
      Property(x => x.StatusMeldung).HasColumnName("cStatusMeldung").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(2048);
      Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);

    }
  }

  public class Zahlungsabgleich_OffenerPostenEbayViewConfiguration : EntityTypeConfiguration<Zahlungsabgleich_OffenerPostenEbayView>
  {
    /// <summary>
    /// Views live in the "Zahlungsabgleich" schema by default rather than in "dbo".
    /// </summary>
    public Zahlungsabgleich_OffenerPostenEbayViewConfiguration()
      : this("Zahlungsabgleich")
    {
    }
 
    public Zahlungsabgleich_OffenerPostenEbayViewConfiguration(string schema) 
    {
      // ToTable also maps a view. Entity Framework queries it like a table, so it should be used
      // for reads.
      ToTable(schema + ".vOffenerPostenEbay");
      // A view has no primary key of its own, so the pair of transaction ID and amount serves as
      // the entity key. Rows sharing the same pair would be resolved into one tracked entity.
      HasKey(x => new { x.EbayTransactionId,x.Wert });

      Property(x => x.ItemId).HasColumnName("cItemId").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
      Property(x => x.EbayTransactionId).HasColumnName("kEbayTransaction").IsRequired().HasColumnType("int");
      Property(x => x.EbayBuyerUserId).HasColumnName("cEbayBuyerUserId").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
      Property(x => x.EbayBuyerName).HasColumnName("cEbayBuyerName").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
      Property(x => x.EbayShippingAddressName).HasColumnName("cEbayShippingAddressName").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
      Property(x => x.EbayCheckoutId).HasColumnName("kEbayCheckout").IsOptional().HasColumnType("int");
      Property(x => x.EbayCheckoutVerwendungszweck).HasColumnName("cEbayCheckoutVerwendungszweck").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(32);
      // The decimal(28, 14) type keeps fourteen digits after the decimal point.
      Property(x => x.Wert).HasColumnName("fWert").IsRequired().HasColumnType("decimal").HasPrecision(28, 14);
      Property(x => x.Erstellt).HasColumnName("dErstellt").IsOptional().HasColumnType("datetime");
      Property(x => x.WaehrungIso).HasColumnName("cWaehrungIso").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);

    }
  }

  public class Zahlungsabgleich_OffenerPostenEingangsrechnungViewConfiguration : EntityTypeConfiguration<Zahlungsabgleich_OffenerPostenEingangsrechnungView>
  {
    public Zahlungsabgleich_OffenerPostenEingangsrechnungViewConfiguration()
      : this("Zahlungsabgleich")
    {
    }
 
    public Zahlungsabgleich_OffenerPostenEingangsrechnungViewConfiguration(string schema) 
    {
      ToTable(schema + ".vOffenerPostenEingangsrechnung");
      // Here the composite key is the invoice ID plus the standard currency code, which must be
      // unique per view row for rows to stay distinct.
      HasKey(x => new { x.EingangsrechnungId,x.StandardWaehrungIso });

      Property(x => x.EingangsrechnungId).HasColumnName("kEingangsrechnung").IsRequired().HasColumnType("int");
      Property(x => x.Fremdbelegnummer).HasColumnName("cFremdbelegnummer").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
      Property(x => x.Erstellt).HasColumnName("dErstellt").IsOptional().HasColumnType("datetime");
      Property(x => x.Deleted).HasColumnName("nDeleted").IsOptional().HasColumnType("tinyint");
      Property(x => x.Status).HasColumnName("nStatus").IsOptional().HasColumnType("tinyint");
      Property(x => x.Belegdatum).HasColumnName("dBelegdatum").IsOptional().HasColumnType("datetime");
      // Wert and WertOffen use numeric(38, 6) while Zahlung uses decimal(38, 14), so the amounts
      // carry different scales.
      Property(x => x.Wert).HasColumnName("fWert").IsOptional().HasColumnType("numeric").HasPrecision(38, 6);
      Property(x => x.Zahlung).HasColumnName("fZahlung").IsOptional().HasColumnType("decimal").HasPrecision(38, 14);
      Property(x => x.WertOffen).HasColumnName("fWertOffen").IsOptional().HasColumnType("numeric").HasPrecision(38, 6);
      Property(x => x.StandardWaehrungIso).HasColumnName("cStandardWaehrungISO").IsRequired().IsUnicode(false).HasColumnType("varchar").HasMaxLength(20);

    }
  }

}

/*
 * Maps the SupplierOrder entity onto the tLieferantenBestellung table for Entity Framework 6,
 * binding each property to its column with SQL type, length and required or optional flag. The
 * parameterless constructor fixes the schema at dbo and hands over to the schema constructor. That
 * constructor sets the table and key, maps the columns, and then calls InitializePartial to
 * declare the relationships. The required or optional flag on each foreign key column matches the
 * HasRequired or HasOptional call for the same key, so the two must be changed together.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

// ReSharper disable InconsistentNaming
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.ModelConfiguration;

    // LieferantenBestellung
    public class SupplierOrderConfiguration : EntityTypeConfiguration<SupplierOrder>
    {
        /// <summary>
        /// Used when no schema is given; all of the work is done by the schema constructor with
        /// dbo.
        /// </summary>
        public SupplierOrderConfiguration()
            : this("dbo")
        {
        }

        public SupplierOrderConfiguration(string schema)
        {
            // The schema and table name are joined with a dot, so passing sales gives
            // sales.tLieferantenBestellung; a null schema concatenates as an empty string and
            // leaves a leading dot.
            ToTable(schema + ".tLieferantenBestellung");
            HasKey(x => x.LieferantenBestellungId);

            // The database fills the key on insert and EF reads it back, so a new order is added
            // without setting an id.
            Property(x => x.LieferantenBestellungId).HasColumnName("kLieferantenBestellung").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.LieferantId).HasColumnName("kLieferant").IsRequired().HasColumnType("int");
            Property(x => x.SprachId).HasColumnName("kSprache").IsRequired().HasColumnType("int");
            Property(x => x.LieferantenBestellungRaId).HasColumnName("kLieferantenBestellungRA").IsOptional().HasColumnType("int");
            Property(x => x.LieferantenBestellungLaId).HasColumnName("kLieferantenBestellungLA").IsOptional().HasColumnType("int");
            // The currency code allows at most 5 characters, while the order number fields further
            // down allow 255.
            Property(x => x.WaehrungIso).HasColumnName("cWaehrungISO").IsRequired().HasColumnType("nvarchar").HasMaxLength(5);
            Property(x => x.InternerKommentar).HasColumnName("cInternerKommentar").IsOptional().HasColumnType("nvarchar");
            Property(x => x.DruckAnmerkung).HasColumnName("cDruckAnmerkung").IsOptional().HasColumnType("nvarchar");
            Property(x => x.Gedruckt).HasColumnName("dGedruckt").IsOptional().HasColumnType("datetime");
            Property(x => x.Gemailt).HasColumnName("dGemailt").IsOptional().HasColumnType("datetime");
            Property(x => x.Gefaxt).HasColumnName("dGefaxt").IsOptional().HasColumnType("datetime");
            Property(x => x.DbStatus).HasColumnName("nStatus").IsOptional().HasColumnType("int");
            Property(x => x.Erstellt).HasColumnName("dErstellt").IsOptional().HasColumnType("datetime");
            Property(x => x.FirmaId).HasColumnName("kFirma").IsRequired().HasColumnType("int");
            Property(x => x.LagerId).HasColumnName("kLager").IsOptional().HasColumnType("int");
            Property(x => x.KundeId).HasColumnName("kKunde").IsOptional().HasColumnType("int");
            Property(x => x.Lieferdatum).HasColumnName("dLieferdatum").IsOptional().HasColumnType("datetime");
            Property(x => x.EigeneBestellnummer).HasColumnName("cEigeneBestellnummer").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.BezugsAuftragsNummer).HasColumnName("cBezugsAuftragsNummer").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.DropShipping).HasColumnName("nDropShipping").IsRequired().HasColumnType("intbool");
            Property(x => x.LieferantBestellungsLieferantId).HasColumnName("kLieferantenBestellungLieferant").IsOptional().HasColumnType("int");
            Property(x => x.BenutzerId).HasColumnName("kBenutzer").IsOptional().HasColumnType("int");
            // Precision 25 with scale 13 leaves 12 digits before the decimal point, so a factor of
            // 1.5 is stored as 1.5000000000000.
            Property(x => x.Faktor).HasColumnName("fFaktor").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.Angemahnt).HasColumnName("dAngemahnt").IsOptional().HasColumnType("datetime");
            Property(x => x.InBearbeitung).HasColumnName("dInBearbeitung").IsOptional().HasColumnType("datetime");
            Property(x => x.Deleted).HasColumnName("nDeleted").IsRequired().HasColumnType("intbool");
            Property(x => x.ManuellAbgeschlossen).HasColumnName("nManuellAbgeschlossen").IsRequired().HasColumnType("intbool");
            Property(x => x.Fremdbelegnummer).HasColumnName("cFremdbelegnummer").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            // LieferscheinId is required here and also in the HasRequired relationship below, so
            // every order must reference an existing Lieferschein row.
            Property(x => x.LieferscheinId).HasColumnName("kLieferschein").IsRequired().HasColumnType("int");
            Property(x => x.Bestaetigt).HasColumnName("nBestaetigt").IsRequired().HasColumnType("intbool");
            Property(x => x.Exportiert).HasColumnName("dExportiert").IsOptional().HasColumnType("datetime");
            Property(x => x.AngelegtDurchWms).HasColumnName("nAngelegtDurchWMS").IsOptional().HasColumnType("tinyint");
            // As a rowversion token, the value loaded with the order is added to the WHERE clause
            // of updates and deletes. If another writer has changed the row in the meantime, no
            // row matches and SaveChanges throws a DbUpdateConcurrencyException. Because the
            // column is computed, EF reloads it after each save.
            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);

            // Relationships are declared only after the table, key and all columns are mapped.
            InitializePartial();
        }

        /// <summary>
        /// Posten is the only two-way link: each item must belong to an order through its own
        /// LieferantenBestellungId. For every other link, WithMany() without an argument means the
        /// related entity has no collection pointing back to orders.
        /// </summary>
        private void InitializePartial()
        {
            // Foreign keys
            HasMany(x => x.Posten).WithRequired(x => x.LieferantenBestellung).HasForeignKey(x => x.LieferantenBestellungId);
            HasOptional(x => x.Benutzer).WithMany().HasForeignKey(x => x.BenutzerId);
            HasRequired(x => x.Firma).WithMany().HasForeignKey(x => x.FirmaId);
            HasOptional(x => x.Kunde).WithMany().HasForeignKey(x => x.KundeId);
            // Two optional address links: LieferantenBestellungLaId for the delivery address and
            // LieferantenBestellungRaId for the invoice address; either may be null.
            HasOptional(x => x.LieferAnschrift).WithMany().HasForeignKey(x => x.LieferantenBestellungLaId);
            HasOptional(x => x.RechnungsAnschrift).WithMany().HasForeignKey(x => x.LieferantenBestellungRaId);
            // Lieferant, Lieferschein and Sprache are required, matching the IsRequired key
            // columns above.
            HasRequired(x => x.Lieferant).WithMany().HasForeignKey(x => x.LieferantId);
            HasRequired(x => x.Lieferschein).WithMany().HasForeignKey(x => x.LieferscheinId);
            HasOptional(x => x.LieferantenAdresse).WithMany().HasForeignKey(x => x.LieferantBestellungsLieferantId);
            HasRequired(x => x.Sprache).WithMany().HasForeignKey(x => x.SprachId);
        }
    }
}

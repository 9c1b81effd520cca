/*
 * Configures the Entity Framework 6 mapping for queued payment-matching postings. The constructor
 * maps every scalar column first and then calls InitializePartial to add the foreign-key
 * relationships to the account, the creating and booking users, the credit note and the incoming
 * invoice. Required relationships rest on non-nullable int keys and optional ones on the columns
 * marked IsOptional, so a row can be stored before it is booked or linked to a document.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps {
	public class CashTuningOutgoingsQueueConfiguration : EntityTypeConfiguration<CashTuningOutgoingsQueue> {
		public CashTuningOutgoingsQueueConfiguration() : this("dbo") { }
		public CashTuningOutgoingsQueueConfiguration(string schema) {
			// The table name is built as schema, dot, table name, so the parameterless constructor
			// yields dbo.tZahlungsabgleichAusgang.
			ToTable($"{schema}.tZahlungsabgleichAusgang");
			HasKey(x => x.ZahlungsabgleichAusgangId);
			Property(x => x.ZahlungsabgleichAusgangId).HasColumnName("kZahlungsabgleichAusgang").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
			// The column is kZahlungsabgleichModul even though the property says Konto. It is the
			// same column the account mapping uses as its key, and the CashTuningAccount
			// relationship below depends on that.
			Property(x => x.ZahlungsabgleichKontoId).HasColumnName("kZahlungsabgleichModul").IsRequired().HasColumnType("int");
			Property(x => x.ZahlungsabgleichKontoIdent).HasColumnName("cKontoIdentifikation").IsRequired().HasColumnType("nvarchar").HasMaxLength(50);
			// The incoming and outgoing sales ids are plain required int columns, as are KundeId
			// and LieferantId below. No relationship is configured for any of them here, so EF
			// neither joins them nor offers navigations for them.
			Property(x => x.ZahlungsabgleichUmsatzEingangId).HasColumnName("kZahlungsabgleichUmsatzEingang").IsRequired().HasColumnType("int");
			Property(x => x.ZahlungsabgleichUmsatzAusgangId).HasColumnName("kZahlungsabgleichUmsatzAusgang").IsRequired().HasColumnType("int");
			Property(x => x.KundeId).HasColumnName("kKunde").IsRequired().HasColumnType("int");
			Property(x => x.LieferantId).HasColumnName("kLieferant").IsRequired().HasColumnType("int");
			Property(x => x.GutschriftId).HasColumnName("kGutschrift").IsOptional().HasColumnType("int");
			Property(x => x.EingangsrechnungId).HasColumnName("kEingangsrechnung").IsOptional().HasColumnType("int");
			// Precision 25 with scale 13 leaves 12 digits before the decimal point, so the largest
			// magnitude that fits is 999999999999.9999999999999.
			Property(x => x.Betrag).HasColumnName("fBetrag").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
			Property(x => x.WaehrungIso).HasColumnName("cWaehrungISO").IsRequired().HasColumnType("nvarchar").HasMaxLength(3);
			Property(x => x.UmsatzName).HasColumnName("cName").IsRequired().HasColumnType("nvarchar").HasMaxLength(500);
			Property(x => x.UmsatzKonto).HasColumnName("cKonto").IsRequired().HasColumnType("nvarchar").HasMaxLength(500);
			Property(x => x.UmsatzKontozusatz).HasColumnName("cKontozusatz").IsRequired().HasColumnType("nvarchar").HasMaxLength(500);
			Property(x => x.Verwendungszweck).HasColumnName("cVerwendungszweck").IsRequired().HasColumnType("nvarchar").HasMaxLength(1000);
			Property(x => x.InternerKommentar).HasColumnName("cInternerKommentar").IsRequired().HasColumnType("nvarchar").HasMaxLength(1000);
			Property(x => x.VollstaendigerReferenzbetrag).HasColumnName("nVollstaendigerReferenzbetrag").IsRequired().HasColumnType("intbool");
			Property(x => x.Anlagedatum).HasColumnName("dAnlagedatum").IsRequired().HasColumnType("datetime");
			Property(x => x.AnlagebenutzerId).HasColumnName("kAnlagebenutzer").IsRequired().HasColumnType("int");
			// Booking date and booking user are both optional, matching the optional UserBooked
			// relationship, so a row that has not been booked carries null in both.
			Property(x => x.Buchungsdatum).HasColumnName("dBuchungsdatum").IsOptional().HasColumnType("datetime");
			Property(x => x.BuchungsbenutzerId).HasColumnName("kBuchungsbenutzer").IsOptional().HasColumnType("int");
			Property(x => x.TransaktionId).HasColumnName("cTransaktionID").IsRequired().HasColumnType("nvarchar").HasMaxLength(1000);
			Property(x => x.ZahlungAusgangId).HasColumnName("kZahlungAusgang").IsOptional().HasColumnType("int");
			Property(x => x.ZahlungEingangId).HasColumnName("kZahlungEingang").IsOptional().HasColumnType("int");
			// As a row-version concurrency token, the timestamp is added to the WHERE clause of
			// updates and deletes. If another writer changed the row after it was loaded,
			// SaveChanges throws DbUpdateConcurrencyException. Because it is computed, it is read
			// back after each save.
			Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
			InitializePartial();
		}
		private void InitializePartial() {
			// WithMany() without an argument declares the relationship with no collection on the
			// principal side, so accounts, users and documents get no navigation back to their
			// queue rows.
			HasRequired(x => x.CashTuningAccount).WithMany().HasForeignKey(x => x.ZahlungsabgleichKontoId);
			HasRequired(x => x.UserCreated).WithMany().HasForeignKey(x => x.AnlagebenutzerId);
			// HasOptional needs a nullable foreign key, which is why BuchungsbenutzerId,
			// GutschriftId and EingangsrechnungId are the properties mapped IsOptional above.
			HasOptional(x => x.UserBooked).WithMany().HasForeignKey(x => x.BuchungsbenutzerId);
			HasOptional(x => x.CreditNote).WithMany().HasForeignKey(x => x.GutschriftId);
			HasOptional(x => x.IncomingInvoice).WithMany().HasForeignKey(x => x.EingangsrechnungId);
		}
	}
}

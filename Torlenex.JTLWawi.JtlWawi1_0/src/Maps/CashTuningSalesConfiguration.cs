/*
 * Maps payment-matching sales rows to their table with Entity Framework 6, each row tied to one
 * account and to the user who matched it. Scalar columns are mapped first, and then
 * InitializePartial adds both required relationships once their foreign-key properties are in
 * place. Unlike the queue mapping, booking date, matching time and matching user are all required
 * here.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps {
	public class CashTuningSalesConfiguration : EntityTypeConfiguration<CashTuningSales> {
		public CashTuningSalesConfiguration() : this("dbo") { }
		public CashTuningSalesConfiguration(string schema) {
			ToTable($"{schema}.tZahlungsabgleichUmsatz");
			HasKey(x => x.ZahlungsabgleichUmsatzId);
			Property(x => x.ZahlungsabgleichUmsatzId).HasColumnName("kZahlungsabgleichUmsatz").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
			// This maps to kZahlungsabgleichModul, the account mapping's key column, which the
			// required CashTuningAccount relationship below relies on.
			Property(x => x.ZahlungsabgleichKontoId).HasColumnName("kZahlungsabgleichModul").IsRequired().HasColumnType("int");
			Property(x => x.KontoIdentifikation).HasColumnName("cKontoIdentifikation").IsRequired().HasColumnType("nvarchar").HasMaxLength(50);
			// Transaction ids are limited to 100 characters here while the queue mapping allows
			// 1000, so any value valid here also fits there.
			Property(x => x.TransaktionId).HasColumnName("cTransaktionID").IsRequired().HasColumnType("nvarchar").HasMaxLength(100);
			Property(x => x.Buchungsdatum).HasColumnName("dBuchungsdatum").IsRequired().HasColumnType("datetime");
			Property(x => x.Betrag).HasColumnName("fBetrag").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
			Property(x => x.WaehrungIso).HasColumnName("cWaehrungISO").IsRequired().HasColumnType("nvarchar").HasMaxLength(3);
			Property(x => x.UmsatzName).HasColumnName("cName").IsRequired().HasColumnType("nvarchar").HasMaxLength(500);
			Property(x => x.UmsatzKonto).HasColumnName("cKonto").IsRequired().HasColumnType("nvarchar").HasMaxLength(500);
			Property(x => x.UmsatzKontozusatz).HasColumnName("cKontozusatz").IsRequired().HasColumnType("nvarchar").HasMaxLength(500);
			Property(x => x.Verwendungszweck).HasColumnName("cVerwendungszweck").IsRequired().HasColumnType("nvarchar").HasMaxLength(1000);
			Property(x => x.InternerKommentar).HasColumnName("cInternerKommentar").IsRequired().HasColumnType("nvarchar").HasMaxLength(1000);
			Property(x => x.Abgleichszeitpunkt).HasColumnName("dAbgleichszeitpunkt").IsRequired().HasColumnType("datetime");
			Property(x => x.AbgleichsbenutzerId).HasColumnName("kBenutzer").IsRequired().HasColumnType("int");
			// Visibility is a SQL bit column, whereas the queue mapping declares its flag with the
			// intbool column type.
			Property(x => x.Sichtbar).HasColumnName("nSichtbar").IsRequired().HasColumnType("bit");
			Property(x => x.Buchungstyp).HasColumnName("nBuchungstyp").IsRequired().HasColumnType("int");
			Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
			InitializePartial();
		}
		private void InitializePartial() {
			// WithMany() gives users and accounts no collection of sales rows. The foreign keys
			// are AbgleichsbenutzerId and ZahlungsabgleichKontoId, mapped above to kBenutzer and
			// kZahlungsabgleichModul.
			HasRequired(x => x.User).WithMany().HasForeignKey(x => x.AbgleichsbenutzerId);
			HasRequired(x => x.CashTuningAccount).WithMany().HasForeignKey(x => x.ZahlungsabgleichKontoId);
		}
	}
}

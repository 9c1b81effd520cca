/*
 * Maps the Inetkunde entity onto the tinetkunde table for Entity Framework 6 code-first. Every
 * column except the two key parts, fRabatt and bRowversion is optional, so most fields may be NULL
 * in the database. Text columns carry explicit nvarchar lengths that cap what the database column
 * holds. The parameterless constructor forwards "dbo" to the schema constructor, where the whole
 * mapping is built.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;









namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
	public class InetkundeConfiguration : EntityTypeConfiguration<Inetkunde>
	{
		public InetkundeConfiguration()
			: this("dbo")
		{
		}

		/// <summary>
		/// The schema is prefixed with a dot, so the default produces "dbo.tinetkunde".
		/// </summary>
		public InetkundeConfiguration(string schema)
		{
			ToTable(schema + ".tinetkunde");
			// The composite key of kInetKunde and kShop is caller-assigned, so one kInetKunde can
			// occur once in each shop. Find needs both values in this order.
			HasKey(x => new { x.InetKundeId, x.ShopId });

			// Properties
			Property(x => x.InetKundeId)
				.HasColumnName("kInetKunde")
				.IsRequired()
				.HasColumnType("int")
				.HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);

			Property(x => x.KundenNr)
				.HasColumnName("cKundenNr")
				.IsOptional()
				.HasColumnType("nvarchar")
				.HasMaxLength(20);

			Property(x => x.Benutzername)
				.HasColumnName("cBenutzername")
				.IsOptional()
				.HasColumnType("nvarchar")
				.HasMaxLength(20);

			Property(x => x.Passwort)
				.HasColumnName("cPasswort")
				.IsOptional()
				.HasColumnType("nvarchar")
				.HasMaxLength(20);

			Property(x => x.Anrede)
				.HasColumnName("cAnrede")
				.IsOptional()
				.HasColumnType("nvarchar")
				.HasMaxLength(30);

			Property(x => x.Vorname)
				.HasColumnName("cVorname")
				.IsOptional()
				.HasColumnType("nvarchar")
				.HasMaxLength(128);

			Property(x => x.Nachname)
				.HasColumnName("cNachname")
				.IsOptional()
				.HasColumnType("nvarchar")
				.HasMaxLength(128);

			Property(x => x.Firma)
				.HasColumnName("cFirma")
				.IsOptional()
				.HasColumnType("nvarchar")
				.HasMaxLength(128);

			Property(x => x.Strasse)
				.HasColumnName("cStrasse")
				.IsOptional()
				.HasColumnType("nvarchar")
				.HasMaxLength(255);

			Property(x => x.Plz)
				.HasColumnName("cPLZ")
				.IsOptional()
				.HasColumnType("nvarchar")
				.HasMaxLength(20);

			Property(x => x.Stadt)
				.HasColumnName("cStadt")
				.IsOptional()
				.HasColumnType("nvarchar")
				.HasMaxLength(64);

			Property(x => x.Land)
				.HasColumnName("cLand")
				.IsOptional()
				.HasColumnType("nvarchar")
				.HasMaxLength(64);

			Property(x => x.Tel)
				.HasColumnName("cTel")
				.IsOptional()
				.HasColumnType("nvarchar")
				.HasMaxLength(45);

			Property(x => x.Fax)
				.HasColumnName("cFax")
				.IsOptional()
				.HasColumnType("nvarchar")
				.HasMaxLength(45);

			Property(x => x.Mail)
				.HasColumnName("cMail")
				.IsOptional()
				.HasColumnType("nvarchar")
				.HasMaxLength(255);

			// cHaendler is a single-character, non-Unicode, fixed-length char(1) column, the same
			// form cNewsletter uses.
			Property(x => x.Haendler)
				.HasColumnName("cHaendler")
				.IsOptional()
				.IsFixedLength()
				.IsUnicode(false)
				.HasColumnType("char")
				.HasMaxLength(1);

			// fRabatt is a NOT NULL decimal(25,13) with up to 12 integer and 13 fractional digits,
			// so 10.5 is stored as 10.5000000000000.
			Property(x => x.Rabatt)
				.HasColumnName("fRabatt")
				.IsRequired()
				.HasColumnType("decimal")
				.HasPrecision(25,13);

			Property(x => x.Ustid)
				.HasColumnName("cUSTID")
				.IsOptional()
				.HasColumnType("nvarchar")
				.HasMaxLength(20);

			Property(x => x.Titel)
				.HasColumnName("cTitel")
				.IsOptional()
				.HasColumnType("nvarchar")
				.HasMaxLength(64);

			Property(x => x.Newsletter)
				.HasColumnName("cNewsletter")
				.IsOptional()
				.IsFixedLength()
				.IsUnicode(false)
				.HasColumnType("char")
				.HasMaxLength(1);

			Property(x => x.AdressZusatz)
				.HasColumnName("cAdressZusatz")
				.IsOptional()
				.HasColumnType("nvarchar")
				.HasMaxLength(255);

			// cGeburtstag is text of up to 32 characters rather than a date column, so the mapping
			// does no date conversion.
			Property(x => x.Geburtstag)
				.HasColumnName("cGeburtstag")
				.IsOptional()
				.HasColumnType("nvarchar")
				.HasMaxLength(32);

			Property(x => x.Www)
				.HasColumnName("cWWW")
				.IsOptional()
				.HasColumnType("nvarchar")
				.HasMaxLength(255);

			// kShop is the second key part, declared here rather than beside kInetKunde. Property
			// order in this configuration does not change the key order set by HasKey.
			Property(x => x.ShopId)
				.HasColumnName("kShop")
				.IsRequired()
				.HasColumnType("int")
				.HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);

			// This column is nullable here, while tInetKundeShop maps its own kKundenGruppe as
			// required.
			Property(x => x.KundenGruppeId)
				.HasColumnName("kKundenGruppe")
				.IsOptional()
				.HasColumnType("int");

			Property(x => x.Mobil)
				.HasColumnName("cMobil")
				.IsOptional()
				.HasColumnType("nvarchar")
				.HasMaxLength(30);

			// tinyint holds 0 to 255.
			Property(x => x.Aktiv)
				.HasColumnName("nAktiv")
				.IsOptional()
				.HasColumnType("tinyint");

			Property(x => x.SpracheId)
				.HasColumnName("kSprache")
				.IsOptional()
				.HasColumnType("int");

			Property(x => x.Bundesland)
				.HasColumnName("cBundesland")
				.IsOptional()
				.HasColumnType("nvarchar")
				.HasMaxLength(255);

			Property(x => x.Herkunft)
				.HasColumnName("cHerkunft")
				.IsOptional()
				.HasColumnType("nvarchar")
				.HasMaxLength(255);

			// smallint holds -32768 to 32767, matching nRegistriert on tInetKundeShop.
			Property(x => x.Registriert)
				.HasColumnName("nRegistriert")
				.IsOptional()
				.HasColumnType("smallint");

			Property(x => x.Zusatz)
				.HasColumnName("cZusatz")
				.IsOptional()
				.HasColumnType("nvarchar")
				.HasMaxLength(255);

			// EF never writes this server-maintained timestamp and refreshes it after each save.
			// It compares the original value on update and delete, raising a concurrency exception
			// when another writer changed the row first.
			Property(x => x.Rowversion)
				.HasColumnName("bRowversion")
				.IsRequired()
				.IsFixedLength()
				.HasColumnType("timestamp")
				.HasMaxLength(8)
				.IsRowVersion()
				.HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);

		}
	}
}

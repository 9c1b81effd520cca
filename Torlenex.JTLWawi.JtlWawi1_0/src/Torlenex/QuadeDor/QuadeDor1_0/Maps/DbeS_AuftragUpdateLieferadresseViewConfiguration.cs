/*
 * Maps DbeS_AuftragUpdateLieferadresseView for Entity Framework 6 onto
 * vAuftragUpdateLieferadresse, one address column per property with its SQL type and length limit.
 * Only the order id and the company name are required; every other column is optional.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
namespace Torlenex.QuadeDor.QuadeDor1_0.Maps
{
	#pragma warning disable 1591

	// DbeS.vAuftragUpdateLieferadresse
	public class DbeS_AuftragUpdateLieferadresseViewConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<DbeS_AuftragUpdateLieferadresseView>
	{
		/// <summary>
		/// Defaults the schema to "DbeS". The other constructor builds the mapped name as schema +
		/// ".vAuftragUpdateLieferadresse".
		/// </summary>
		public DbeS_AuftragUpdateLieferadresseViewConfiguration() : this("DbeS")
		{
		}

		public DbeS_AuftragUpdateLieferadresseViewConfiguration(string schema)
		{
			ToTable(schema + ".vAuftragUpdateLieferadresse");
			// The company name is part of the key, so EF tells apart address rows of one order by
			// it. EF key values cannot be null, and cFirma is mapped as required to match.
			HasKey(x => new { x.AuftragId, x.Firma });

			Property(x => x.AuftragId).HasColumnName("kAuftrag").IsRequired().HasColumnType("int");
			// EF validation checks each HasMaxLength in this mapping when changes are saved. For
			// example, a salutation longer than 30 characters makes SaveChanges fail.
			Property(x => x.Anrede).HasColumnName("cAnrede").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
			Property(x => x.Vorname).HasColumnName("cVorname").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
			Property(x => x.Nachname).HasColumnName("cNachname").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
			Property(x => x.Titel).HasColumnName("cTitel").IsOptional().HasColumnType("nvarchar").HasMaxLength(64);
			Property(x => x.Firma).HasColumnName("cFirma").IsRequired().HasColumnType("nvarchar").HasMaxLength(189);
			Property(x => x.Strasse).HasColumnName("cStrasse").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
			Property(x => x.AdressZusatz).HasColumnName("cAdressZusatz").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
			Property(x => x.Plz).HasColumnName("cPLZ").IsOptional().HasColumnType("nvarchar").HasMaxLength(24);
			Property(x => x.Ort).HasColumnName("cOrt").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
			Property(x => x.Bundesland).HasColumnName("cBundesland").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
			Property(x => x.Land).HasColumnName("cLand").IsOptional().HasColumnType("nvarchar").HasMaxLength(5);
			Property(x => x.Tel).HasColumnName("cTel").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
			Property(x => x.Mobil).HasColumnName("cMobil").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
			Property(x => x.Fax).HasColumnName("cFax").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
			Property(x => x.Mail).HasColumnName("cMail").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
		}
	}

	#pragma warning restore 1591
}

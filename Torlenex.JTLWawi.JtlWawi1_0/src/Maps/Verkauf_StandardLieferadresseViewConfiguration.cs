/*
 * Maps Verkauf_StandardLieferadresseView onto the view vStandardLieferadresse for Entity Framework
 * 6. It sets the schema-qualified view name, a key made of order id and creation time, and each
 * column's name, type, nullability and length. The parameterless constructor delegates with the
 * schema "Verkauf". Column settings match the cache view mapping in this namespace, so a change to
 * one usually needs the same change to the other to keep both entity types consistent.
 */
using System.Data.Entity.ModelConfiguration;

using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using Torlenex.JTLWawi.JtlWawi1_0.Maps;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
	public class Verkauf_StandardLieferadresseViewConfiguration : EntityTypeConfiguration<Verkauf_StandardLieferadresseView>
	{
		/// <summary>
		/// Gives the same result as calling the schema constructor with "Verkauf".
		/// </summary>
		public Verkauf_StandardLieferadresseViewConfiguration()
			: this("Verkauf") {	}
			
		public Verkauf_StandardLieferadresseViewConfiguration(string schema) 
		{
			// The schema can be chosen per instance, but the view name vStandardLieferadresse is
			// fixed. For example, schema "Test" reads from Test.vStandardLieferadresse.
			ToTable(schema + ".vStandardLieferadresse");
			// EF requires a key, and several rows per order are allowed, so the creation time is
			// added to the order id. Rows equal in both values are merged into a single entity
			// within one context.
			HasKey(x => new { x.AuftragId, x.Erstellt });

			// Properties
			Property(x => x.AuftragId)
				.HasColumnName(@"kAuftrag")
				.IsRequired()
				.HasColumnType("int");
			// IsOptional on this int column means the property is nullable, so rows without a
			// delivery customer still load.
			Property(x => x.LieferadresseKundeId)
				.HasColumnName(@"kLieferadresseKunde")
				.IsOptional()
				.HasColumnType("int");
			Property(x => x.LieferadresseFirma)
				.HasColumnName(@"cLieferadresseFirma")
				.IsOptional()
				.HasColumnType("nvarchar")
				.HasMaxLength(64);
			Property(x => x.LieferadresseAnrede)
				.HasColumnName(@"cLieferadresseAnrede")
				.IsOptional()
				.HasColumnType("nvarchar")
				.HasMaxLength(20);
			Property(x => x.LieferadresseTitel)
				.HasColumnName(@"cLieferadresseTitel")
				.IsOptional()
				.HasColumnType("nvarchar")
				.HasMaxLength(64);
			Property(x => x.LieferadresseVorname)
				.HasColumnName(@"cLieferadresseVorname")
				.IsOptional()
				.HasColumnType("nvarchar")
				.HasMaxLength(64);
			Property(x => x.LieferadresseNachname)
				.HasColumnName(@"cLieferadresseNachname")
				.IsOptional()
				.HasColumnType("nvarchar")
				.HasMaxLength(64);
			Property(x => x.LieferadresseStrasse)
				.HasColumnName(@"cLieferadresseStrasse")
				.IsOptional()
				.HasColumnType("nvarchar")
				.HasMaxLength(64);
			Property(x => x.LieferadresseAdresszusatz)
				.HasColumnName(@"cLieferadresseAdresszusatz")
				.IsOptional()
				.HasColumnType("nvarchar")
				.HasMaxLength(64);
			// Postal codes are kept as strings of up to 15 characters, so leading zeros survive
			// and longer input fails validation.
			Property(x => x.LieferadressePlz)
				.HasColumnName(@"cLieferadressePlz")
				.IsOptional()
				.HasColumnType("nvarchar")
				.HasMaxLength(15);
			Property(x => x.LieferadresseOrt)
				.HasColumnName(@"cLieferadresseOrt")
				.IsOptional()
				.HasColumnType("nvarchar")
				.HasMaxLength(64);
			Property(x => x.LieferadresseLand)
				.HasColumnName(@"cLieferadresseLand")
				.IsOptional()
				.HasColumnType("nvarchar")
				.HasMaxLength(30);
			Property(x => x.LieferadresseTelefon)
				.HasColumnName(@"cLieferadresseTelefon")
				.IsOptional()
				.HasColumnType("nvarchar")
				.HasMaxLength(20);
			Property(x => x.LieferadresseMobilTelefon)
				.HasColumnName(@"cLieferadresseMobilTelefon")
				.IsOptional()
				.HasColumnType("nvarchar")
				.HasMaxLength(20);
			Property(x => x.LieferadresseFax)
				.HasColumnName(@"cLieferadresseFax")
				.IsOptional()
				.HasColumnType("nvarchar")
				.HasMaxLength(20);
			Property(x => x.LieferadresseMail)
				.HasColumnName(@"cLieferadresseMail")
				.IsOptional()
				.HasColumnType("nvarchar")
				.HasMaxLength(50);
			Property(x => x.LieferadresseZusatz)
				.HasColumnName(@"cLieferadresseZusatz")
				.IsOptional()
				.HasColumnType("nvarchar")
				.HasMaxLength(60);
			Property(x => x.LieferadressePostId)
				.HasColumnName(@"cLieferadressePostId")
				.IsOptional()
				.HasColumnType("nvarchar")
				.HasMaxLength(64);
			Property(x => x.LieferadresseBundesland)
				.HasColumnName(@"cLieferadresseBundesland")
				.IsOptional()
				.HasColumnType("nvarchar")
				.HasMaxLength(64);
			Property(x => x.LieferadresseLandIso)
				.HasColumnName(@"cLieferadresseLandIso")
				.IsOptional()
				.HasColumnType("nvarchar")
				.HasMaxLength(5);
			// This is the second key part, stored as SQL Server datetime, whose range starts in
			// 1753. It is required, because key values cannot be null.
			Property(x => x.Erstellt)
				.HasColumnName(@"dErstellt")
				.IsRequired()
				.HasColumnType("datetime");
		}
	}
}

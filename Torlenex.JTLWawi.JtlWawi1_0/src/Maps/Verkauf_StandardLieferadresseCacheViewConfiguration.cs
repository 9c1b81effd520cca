/*
 * Maps Verkauf_StandardLieferadresseCacheView onto the view vStandardLieferadresseCache for Entity
 * Framework 6. Its column names, types and lengths are the same as the vStandardLieferadresse
 * mapping in this namespace, and only the view name differs. The parameterless constructor passes
 * the schema "Verkauf" to the schema constructor. That constructor sets the view, a composite key
 * and every column, and the entity is read through EF once the configuration is registered with
 * the model builder.
 */
using System.Data.Entity.ModelConfiguration;

using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using Torlenex.JTLWawi.JtlWawi1_0.Maps;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
	public class Verkauf_StandardLieferadresseCacheViewConfiguration : EntityTypeConfiguration<Verkauf_StandardLieferadresseCacheView>
	{
		/// <summary>
		/// Gives the same result as calling the schema constructor with "Verkauf".
		/// </summary>
		public Verkauf_StandardLieferadresseCacheViewConfiguration()
			: this("Verkauf") {	}
			
		public Verkauf_StandardLieferadresseCacheViewConfiguration(string schema) 
		{
			// The schema string is joined with a dot in front of the fixed view name. For example,
			// "Verkauf" gives Verkauf.vStandardLieferadresseCache.
			ToTable(schema + ".vStandardLieferadresseCache");
			// An order id alone is not the key; it is combined with the creation time. For order
			// 7, rows created at two different times become two entities. Two rows with the same
			// timestamp collapse into one tracked instance.
			HasKey(x => new { x.AuftragId, x.Erstellt });

			// Properties
			Property(x => x.AuftragId)
				.HasColumnName(@"kAuftrag")
				.IsRequired()
				.HasColumnType("int");
			// This is the only optional int column, so the property must allow null. A delivery
			// address row can exist without a linked customer id.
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
			// This limit (60) differs from the 64 used by most other address fields here.
			// Validation uses the exact number, so a 61-character value is rejected.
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
			// SQL Server datetime cannot hold dates before 1753, so earlier values fail on save.
			// Because this column is part of the key, it is required.
			Property(x => x.Erstellt)
				.HasColumnName(@"dErstellt")
				.IsRequired()
				.HasColumnType("datetime");
		}
	}
}

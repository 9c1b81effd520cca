/*
 * Maps the Verkauf_StandardKundeView entity onto the database view vStandardKunde for Entity
 * Framework 6. It sets each property's column name, SQL type, nullability and maximum length. The
 * parameterless constructor passes the schema "Verkauf" to the schema constructor, so all mapping
 * lives in one place. The mapping takes effect only if an instance is registered with the model
 * builder before the model is built.
 */
using System.Data.Entity.ModelConfiguration;

using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using Torlenex.JTLWawi.JtlWawi1_0.Maps;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
	/// <summary>
	/// Each instance configures exactly one entity type, so EF would see a second registration for
	/// Verkauf_StandardKundeView as a conflicting configuration of the same type.
	/// </summary>
	public class Verkauf_StandardKundeViewConfiguration : EntityTypeConfiguration<Verkauf_StandardKundeView>
	{
		/// <summary>
		/// Gives the same result as calling the schema constructor with "Verkauf".
		/// </summary>
		public Verkauf_StandardKundeViewConfiguration()
			: this("Verkauf") {	}
			
		public Verkauf_StandardKundeViewConfiguration(string schema) 
		{
			// Schema and view name are joined with a dot, and EF6 splits the name back into schema
			// and table. For example, schema "Archiv" maps the entity to Archiv.vStandardKunde.
			// Callers can change only the schema part.
			ToTable(schema + ".vStandardKunde");
			// EF6 needs a key for every entity type, so a composite key is built from the two
			// required int columns. Within one context, rows that share both values count as one
			// entity, so a second row with the same pair comes back as the first instance.
			HasKey(x => new { x.KundeId, x.KundeDebitorennummer });

			// Properties
			Property(x => x.KundeId)
				.HasColumnName(@"kKunde")
				.IsRequired()
				.HasColumnType("int");
			// Optional strings map to nullable nvarchar columns. The max length lets EF validation
			// reject longer values: a 31-character customer number fails against the limit of 30.
			Property(x => x.KundenNr)
				.HasColumnName(@"cKundenNr")
				.IsOptional()
				.HasColumnType("nvarchar")
				.HasMaxLength(30);
			Property(x => x.KundeEbayName)
				.HasColumnName(@"cKundeEbayName")
				.IsOptional()
				.HasColumnType("nvarchar")
				.HasMaxLength(64);
			Property(x => x.Kundengruppe)
				.HasColumnName(@"cKundengruppe")
				.IsOptional()
				.HasColumnType("nvarchar")
				.HasMaxLength(255);
			Property(x => x.KundeFirma)
				.HasColumnName(@"cKundeFirma")
				.IsOptional()
				.HasColumnType("nvarchar")
				.HasMaxLength(64);
			Property(x => x.KundeAnrede)
				.HasColumnName(@"cKundeAnrede")
				.IsOptional()
				.HasColumnType("nvarchar")
				.HasMaxLength(20);
			Property(x => x.KundeTitel)
				.HasColumnName(@"cKundeTitel")
				.IsOptional()
				.HasColumnType("nvarchar")
				.HasMaxLength(20);
			Property(x => x.KundeVorname)
				.HasColumnName(@"cKundeVorname")
				.IsOptional()
				.HasColumnType("nvarchar")
				.HasMaxLength(64);
			Property(x => x.KundeNachname)
				.HasColumnName(@"cKundeNachname")
				.IsOptional()
				.HasColumnType("nvarchar")
				.HasMaxLength(64);
			Property(x => x.KundeStrasse)
				.HasColumnName(@"cKundeStrasse")
				.IsOptional()
				.HasColumnType("nvarchar")
				.HasMaxLength(64);
			Property(x => x.KundeAdresszusatz)
				.HasColumnName(@"cKundeAdresszusatz")
				.IsOptional()
				.HasColumnType("nvarchar")
				.HasMaxLength(30);
			Property(x => x.KundePlz)
				.HasColumnName(@"cKundePlz")
				.IsOptional()
				.HasColumnType("nvarchar")
				.HasMaxLength(15);
			Property(x => x.KundeOrt)
				.HasColumnName(@"cKundeOrt")
				.IsOptional()
				.HasColumnType("nvarchar")
				.HasMaxLength(64);
			Property(x => x.KundeLand)
				.HasColumnName(@"cKundeLand")
				.IsOptional()
				.HasColumnType("nvarchar")
				.HasMaxLength(30);
			Property(x => x.KundeTelefon)
				.HasColumnName(@"cKundeTelefon")
				.IsOptional()
				.HasColumnType("nvarchar")
				.HasMaxLength(20);
			Property(x => x.KundeMobil)
				.HasColumnName(@"cKundeMobil")
				.IsOptional()
				.HasColumnType("nvarchar")
				.HasMaxLength(20);
			Property(x => x.KundeFax)
				.HasColumnName(@"cKundeFax")
				.IsOptional()
				.HasColumnType("nvarchar")
				.HasMaxLength(20);
			// This is the second key part. It must be required, because EF does not allow key
			// properties to be null.
			Property(x => x.KundeDebitorennummer)
				.HasColumnName(@"nKundeDebitorennummer")
				.IsRequired()
				.HasColumnType("int");
			Property(x => x.KundeMail)
				.HasColumnName(@"cKundeMail")
				.IsOptional()
				.HasColumnType("nvarchar")
				.HasMaxLength(50);
			Property(x => x.KundeZusatz)
				.HasColumnName(@"cKundeZusatz")
				.IsOptional()
				.HasColumnType("nvarchar")
				.HasMaxLength(30);
			Property(x => x.KundePostId)
				.HasColumnName(@"cKundePostId")
				.IsOptional()
				.HasColumnType("nvarchar")
				.HasMaxLength(50);
			Property(x => x.KundeBundesland)
				.HasColumnName(@"cKundeBundesland")
				.IsOptional()
				.HasColumnType("nvarchar")
				.HasMaxLength(64);
			// Only five characters are allowed, so a longer code fails validation instead of being
			// cut short.
			Property(x => x.KundeIso)
				.HasColumnName(@"cKundeISO")
				.IsOptional()
				.HasColumnType("nvarchar")
				.HasMaxLength(5);
			Property(x => x.KundeUstid)
				.HasColumnName(@"cKundeUSTID")
				.IsOptional()
				.HasColumnType("nvarchar")
				.HasMaxLength(20);
		}
	}
}

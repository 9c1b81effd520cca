/*
 * Maps Nachrichten_TextbausteinGruppe to tTextbausteinGruppe in the "Nachrichten" schema by
 * default, with an identity key and a required name of up to 255 characters.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
	public
	class Nachrichten_TextbausteinGruppeConfiguration : EntityTypeConfiguration<Nachrichten_TextbausteinGruppe>
	{
		public Nachrichten_TextbausteinGruppeConfiguration() : this(schema: "Nachrichten")
		{
		}
		
		public Nachrichten_TextbausteinGruppeConfiguration(string schema)
		{
			ToTable($"{schema}.tTextbausteinGruppe");
			HasKey(x => x.TextbausteinGruppeId);
			// The database assigns TextbausteinGruppeId on insert, and the Textbaustein mapping
			// refers to this key through kTextbausteinGruppe.
			Property(x => x.TextbausteinGruppeId).HasColumnName(@"kTextbausteinGruppe").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
			Property(x => x.Name).HasColumnName(@"cName").IsRequired().HasColumnType("nvarchar").HasMaxLength(255);
		}
	}
}

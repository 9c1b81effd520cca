/*
 * Maps Nachrichten_Textbaustein to tTextbaustein in the "Nachrichten" schema by default. It has an
 * identity key, required name, group and type columns, optional key-combination and autotext
 * columns, and a required link to its group.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
	public
	class Nachrichten_TextbausteinConfiguration : EntityTypeConfiguration<Nachrichten_Textbaustein>
	{
		public Nachrichten_TextbausteinConfiguration() : this(schema: "Nachrichten")
		{
		}
		
		public Nachrichten_TextbausteinConfiguration(string schema)
		{
			ToTable($"{schema}.tTextbaustein");
			HasKey(x => x.TextbausteinId);
			// Identity means the database assigns TextbausteinId when the row is inserted.
			Property(x => x.TextbausteinId).HasColumnName(@"kTextbaustein").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
			Property(x => x.Name).HasColumnName(@"cName").IsRequired().HasColumnType("nvarchar").HasMaxLength(255);
			// kTextbausteinGruppe is the foreign key of the required relationship at the end of
			// this constructor. Each Textbaustein belongs to exactly one
			// Nachrichten_TextbausteinGruppe, and that group's Nachrichten_Textbausteins
			// collection is the inverse side.
			Property(x => x.TextbausteinGruppeId).HasColumnName(@"kTextbausteinGruppe").IsRequired().HasColumnType("int");
			Property(x => x.Typ).HasColumnName(@"nTyp").IsRequired().HasColumnType("int");
			Property(x => x.Tastenkombination).HasColumnName(@"cTastenkombination").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
			Property(x => x.Autotext).HasColumnName(@"cAutotext").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);

			// Foreign keys
			this.HasRequired(a => a.Nachrichten_TextbausteinGruppe).WithMany(b => b.Nachrichten_Textbausteins).HasForeignKey(c => c.TextbausteinGruppeId);
		}
	}
}

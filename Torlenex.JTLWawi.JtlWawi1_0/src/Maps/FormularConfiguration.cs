/*
 * Maps the Formular entity onto table tFormular, under the given schema or dbo by default. It maps
 * a server-generated key, a required int type code, a required name of up to 64 characters, a
 * required flag with column type intbool, and a row version. The FaxSettings collection is wired
 * in FormularFaxSettingsConfiguration, not here.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Modell.Formular;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
	// tFormular
	public class FormularConfiguration : EntityTypeConfiguration<Formular>
	{
		public FormularConfiguration()
			: this("dbo")
		{
		}

		public FormularConfiguration(string schema)
		{
			// Table & Column Mappings
			ToTable(schema + ".tFormular");
			HasKey(x => x.FormularId);
			Property(x => x.FormularId).HasColumnName("kFormular").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity); // int
			Property(x => x.Typ).HasColumnName("nTyp").IsRequired().HasColumnType("int"); // int
			// Names longer than 64 characters fail EF length validation on save.
			Property(x => x.Name).HasColumnName("cName").IsRequired().HasColumnType("nvarchar").HasMaxLength(64); // nvarchar
			Property(x => x.Standard).HasColumnName("nStandard").IsRequired().HasColumnType("intbool"); // bool (intbool)
			Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed); // timestamp

			InitializePartial();
		}

		private void InitializePartial()
		{
		}
	}
}

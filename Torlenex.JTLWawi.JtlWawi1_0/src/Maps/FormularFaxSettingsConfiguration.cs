/*
 * Maps the FormularFaxSettings entity onto table tFormularFaxEinstellung, under the given schema
 * or dbo by default. The constructor maps the columns, then calls InitializePartial. That method
 * links each row to a required Formular and an optional user.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
	// tFormularFaxEinstellung
	public class FormularFaxSettingsConfiguration : EntityTypeConfiguration<FormularFaxSettings>
	{
		public FormularFaxSettingsConfiguration()
			: this("dbo")
		{
		}

		public FormularFaxSettingsConfiguration(string schema)
		{
			// Table & Column Mappings
			ToTable(schema + ".tFormularFaxEinstellung");
			HasKey(x => x.FormularFaxEinstellungId);
			Property(x => x.FormularFaxEinstellungId).HasColumnName("kFormularFaxEinstellung").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity); // int
			Property(x => x.FormularId).HasColumnName("kFormular").IsRequired().HasColumnType("int"); // int
			Property(x => x.Rechnername).HasColumnName("cRechnername").IsOptional().HasColumnType("nvarchar").HasMaxLength(255); // nvarchar
			// Nullable, so a row can exist without a user; the optional relationship in
			// InitializePartial uses this column.
			Property(x => x.BenutzerId).HasColumnName("kBenutzer").IsOptional().HasColumnType("int"); // int
			Property(x => x.Faxname).HasColumnName("cFaxname").IsRequired().HasColumnType("nvarchar").HasMaxLength(255); // nvarchar
			Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed); // timestamp

			InitializePartial();
		}

		/// <summary>
		/// The link to User is optional and goes through BenutzerId. WithMany() without an argument
		/// means User has no collection of these settings.
		/// </summary>
		private void InitializePartial()
		{
			// Foreign keys
			HasOptional(a => a.User).WithMany().HasForeignKey(c => c.BenutzerId); // FK_tFormularFaxEinstellung_tBenutzer
			// Required link through FormularId, paired with the FaxSettings collection on
			// Formular, so one Formular can hold many fax setting rows.
			HasRequired(a => a.Formular).WithMany(b => b.FaxSettings).HasForeignKey(c => c.FormularId); // FK_tFormularFaxEinstellung_tFormular
		}
	}
}

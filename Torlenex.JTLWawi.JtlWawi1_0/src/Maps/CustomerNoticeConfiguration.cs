#pragma warning disable 1591

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
	using System.Data.Entity.ModelConfiguration;
	using System.ComponentModel.DataAnnotations.Schema;

	// tNotiz
	public class CustomerNoticeConfiguration : EntityTypeConfiguration<Entities.CustomerNotice>
	{
		/// <summary>
		/// With no argument, the table is placed in the Kunde schema, giving Kunde.tNotiz.
		/// </summary>
		public CustomerNoticeConfiguration()
			:this("Kunde")
		{
		}

		public CustomerNoticeConfiguration(string schema)
		{
			ToTable(schema + ".tNotiz");
			HasKey(x => x.NotizId);


			Property(x => x.NotizId).HasColumnName(@"kNotiz").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
			Property(x => x.KundeId).HasColumnName(@"kKunde").IsRequired().HasColumnType("int");
			Property(x => x.AuftragId).HasColumnName(@"kAuftrag").IsOptional().HasColumnType("int");
			Property(x => x.Notiz).HasColumnName(@"cNotiz").IsOptional().HasColumnType("nvarchar");
			Property(x => x.Typ).HasColumnName(@"nTyp").IsRequired().HasColumnType("int");
			Property(x => x.Erstellt).HasColumnName(@"dErstellt").IsRequired().HasColumnType("datetime");
			Property(x => x.BenutzerId).HasColumnName(@"kBenutzer").IsRequired().HasColumnType("int");
			// As a row version, this value goes into the WHERE clause of EF updates and deletes,
			// so a row changed by another writer raises a concurrency conflict.
			Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
		}
	}
}
#pragma warning restore 1591

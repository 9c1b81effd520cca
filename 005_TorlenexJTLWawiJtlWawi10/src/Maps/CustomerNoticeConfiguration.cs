/*
 * Maps customer notes to tNotiz, under a schema that defaults to Kunde, with a database-generated
 * key and a row-version concurrency token.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
	using System.ComponentModel.DataAnnotations;
	using System.ComponentModel.DataAnnotations.Schema;
	using System.Data.Entity.ModelConfiguration;
	using Torlenex.JTLWawi.JtlWawi1_0.Entities;
	public class CustomerNoticeConfiguration : EntityTypeConfiguration<CustomerNotice>
	{
		public CustomerNoticeConfiguration()
			:this("Kunde")
		{}
	
		public CustomerNoticeConfiguration(string schema)
		{
			ToTable(schema + ".tNotiz");
			HasKey(x => x.NotizId);
			// Identity means the database assigns kNotiz on insert and EF reads it back, so a
			// NotizId set before the insert is not written.
			Property(x => x.NotizId).HasColumnName(@"kNotiz").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
			Property(x => x.KundeId).HasColumnName(@"kKunde").IsRequired().HasColumnType("int");
			Property(x => x.AuftragId).HasColumnName(@"kAuftrag").IsOptional().HasColumnType("int");
			Property(x => x.Notiz).HasColumnName(@"cNotiz").IsOptional().IsUnicode(false).HasColumnType("varchar");
			Property(x => x.Typ).HasColumnName(@"nTyp").IsRequired().HasColumnType("int");
			Property(x => x.Erstellt).HasColumnName(@"dErstellt").IsRequired().HasColumnType("datetime");
			Property(x => x.BenutzerId).HasColumnName(@"kBenutzer").IsRequired().HasColumnType("int");
			// EF never writes this row-version column. Updates and deletes compare its original
			// value and fail with a concurrency exception if another writer changed the row first.
			Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
		}
	}
}

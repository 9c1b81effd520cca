/*
 * Maps GutschriftStorno onto tGutschriftStorno, one row per credit note holding the user, reason
 * id, cancellation time, optional comment and a second credit-note id. That row is linked to its
 * required CreditNote navigation through the second id.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
	using Torlenex.JTLWawi.JtlWawi1_0.Entities;
	using System.ComponentModel.DataAnnotations.Schema;
	using System.Data.Entity;
	using System.Data.Entity.ModelConfiguration;
	using System.Linq.Expressions;

	// tGutschriftStorno
	public class GutschriftStornoConfiguration : EntityTypeConfiguration<GutschriftStorno>
	{
		public GutschriftStornoConfiguration()
			: this("dbo")
		{
		}

		public GutschriftStornoConfiguration(string schema)
		{
			ToTable(schema + ".tGutschriftStorno");
			// The key is not generated by the database, so the caller must set GutschriftId before
			// inserting, and only one row can exist per kGutschrift.
			HasKey(x => x.GutschriftId);

			// Properties
			Property(x => x.GutschriftId).HasColumnName(@"kGutschrift").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
			Property(x => x.BenutzerId).HasColumnName(@"kBenutzer").IsRequired().HasColumnType("int");
			Property(x => x.GutschriftStornogrundId).HasColumnName(@"kGutschriftStornogrund").IsRequired().HasColumnType("int");
			Property(x => x.Storniert).HasColumnName(@"dStorniert").IsRequired().HasColumnType("datetime");
			Property(x => x.Kommentar).HasColumnName(@"cKommentar").IsOptional().HasColumnType("nvarchar").HasMaxLength(100);
			// The required CreditNote relationship below joins through kStornoGutschrift, not
			// through the kGutschrift key. The GutschriftStornoes collection on that credit note
			// gathers every row pointing at it.
			Property(x => x.StornoGutschriftId).HasColumnName(@"kStornoGutschrift").IsRequired().HasColumnType("int");

			// Relationships
			HasRequired(a => a.CreditNote).WithMany(b => b.GutschriftStornoes).HasForeignKey(c => c.StornoGutschriftId);
		}
	}
}

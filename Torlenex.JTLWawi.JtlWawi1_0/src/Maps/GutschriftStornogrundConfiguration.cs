/*
 * Maps GutschriftStornogrund onto tGutschriftStornogrund, a table of cancellation reasons, each
 * with a required text of up to 50 characters and a required bit column.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
	using Torlenex.JTLWawi.JtlWawi1_0.Entities;
	using System.ComponentModel.DataAnnotations.Schema;
	using System.Data.Entity;
	using System.Data.Entity.ModelConfiguration;
	using System.Linq.Expressions;

	// tGutschriftStornogrund
	public class GutschriftStornogrundConfiguration : EntityTypeConfiguration<GutschriftStornogrund>
	{
		public GutschriftStornogrundConfiguration()
			: this("dbo")
		{
		}

		public GutschriftStornogrundConfiguration(string schema)
		{
			ToTable(schema + ".tGutschriftStornogrund");
			// The key is an identity column, so a new row keeps its default
			// GutschriftStornogrundId until SaveChanges, when EF reads the generated value back.
			HasKey(x => x.GutschriftStornogrundId);

			// Properties
			Property(x => x.GutschriftStornogrundId).HasColumnName(@"kGutschriftStornogrund").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
			Property(x => x.Stornogrund).HasColumnName(@"cStornogrund").IsRequired().HasColumnType("nvarchar").HasMaxLength(50);
			Property(x => x.IstKommentarErforderlich).HasColumnName(@"nIstKommentarErforderlich").IsRequired().HasColumnType("bit");
		}
	}
}

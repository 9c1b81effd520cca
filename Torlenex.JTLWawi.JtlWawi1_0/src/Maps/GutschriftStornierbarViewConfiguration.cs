/*
 * Maps the GutschriftStornierbarView entity onto the vGutschriftStornierbar view in the given
 * schema, exposing a credit-note id, its optional number and an error code for each row.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
	using Torlenex.JTLWawi.JtlWawi1_0.Entities;
	using System.ComponentModel.DataAnnotations.Schema;
	using System.Data.Entity;
	using System.Data.Entity.ModelConfiguration;
	using System.Linq.Expressions;

	// vGutschriftStornierbar
	public class GutschriftStornierbarViewConfiguration : EntityTypeConfiguration<GutschriftStornierbarView>
	{
		public GutschriftStornierbarViewConfiguration()
			: this("dbo")
		{
		}

		public GutschriftStornierbarViewConfiguration(string schema)
		{
			ToTable(schema + ".vGutschriftStornierbar");
			// The key pairs kGutschrift with nError, so one credit note can appear in several rows
			// as long as each has a different nError.
			HasKey(x => new { x.GutschriftId, x.Error });

			Property(x => x.GutschriftId).HasColumnName(@"kGutschrift").IsRequired().HasColumnType("int");
			Property(x => x.GutschriftNr).HasColumnName(@"cGutschriftNr").IsOptional().HasColumnType("nvarchar").HasMaxLength(50);
			Property(x => x.Error).HasColumnName(@"nError").IsRequired().HasColumnType("int");
		}
	}
}

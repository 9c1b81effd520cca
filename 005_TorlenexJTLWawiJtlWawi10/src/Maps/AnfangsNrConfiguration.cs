/*
 * Maps the AnfangsNr entity onto the tAnfangsNr table in the given schema, or dbo by default. The
 * columns are eight pairs of optional Pre/Post strings, each a non-Unicode varchar of at most 10
 * characters, plus a database-computed row version that is both the sole key and the concurrency
 * token.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
	using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.ModelConfiguration;

	using Torlenex.JTLWawi.JtlWawi1_0.Entities;

	public class AnfangsNrConfiguration : EntityTypeConfiguration<AnfangsNr>
	{
		/// <summary>
		/// Delegates to the schema constructor with "dbo", so both constructors build the same
		/// mapping.
		/// </summary>
		public AnfangsNrConfiguration() : this("dbo")
		{
		}

		public AnfangsNrConfiguration(string schema)
		{
			// Schema and table are joined with a dot, e.g. "sales" gives "sales.tAnfangsNr", which
			// EF splits back into schema and table.
			this.ToTable(schema + ".tAnfangsNr");
			// Rows are identified only by the computed row version; no string column takes part in
			// the key.
			this.HasKey(x => x.Rowversion);

			// Properties
			this.Property(x => x.RPre).HasColumnName("sRPre").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(10);
			this.Property(x => x.RPost).HasColumnName("sRPost").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(10);
			this.Property(x => x.GPre).HasColumnName("sGPre").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(10);
			this.Property(x => x.GPost).HasColumnName("sGPost").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(10);
			this.Property(x => x.APre).HasColumnName("sAPre").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(10);
			this.Property(x => x.APost).HasColumnName("sAPost").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(10);
			this.Property(x => x.AnPre).HasColumnName("sAnPre").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(10);
			this.Property(x => x.AnPost).HasColumnName("sAnPost").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(10);
			this.Property(x => x.ArtPre).HasColumnName("sArtPre").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(10);
			this.Property(x => x.ArtPost).HasColumnName("sArtPost").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(10);
			this.Property(x => x.KPre).HasColumnName("sKPre").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(10);
			this.Property(x => x.KPost).HasColumnName("sKPost").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(10);
			this.Property(x => x.BPre).HasColumnName("sBPre").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(10);
			this.Property(x => x.BPost).HasColumnName("sBPost").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(10);
			this.Property(x => x.PPre).HasColumnName("sPPre").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(10);
			this.Property(x => x.PPost).HasColumnName("sPPost").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(10);
			// IsRowVersion puts the original value into the WHERE clause of updates and deletes,
			// so a row changed since loading matches nothing and SaveChanges throws a concurrency
			// exception; as Computed, it is never written and is read back after saving.
			this.Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
		}
	}
}

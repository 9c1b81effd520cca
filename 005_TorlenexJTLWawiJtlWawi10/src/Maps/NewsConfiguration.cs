/*
 * Maps the News entity onto the tnews table; the default constructor uses the dbo schema.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
	public class NewsConfiguration : EntityTypeConfiguration<News>
	{
		public NewsConfiguration()
			: this("dbo") {}
		
		public NewsConfiguration(string schema)
		{
			ToTable(schema + ".tnews");
			// The entity key is the server-computed row version rather than kNews, so Entity
			// Framework tells news rows apart by bRowversion, and kNews may be null.
			HasKey(x => x.Rowversion);
			
			Property(x => x.NewsId).HasColumnName("kNews").IsOptional().HasColumnType("int");
			// dErstellt is stored as a string of at most 12 characters, not as a date type.
			Property(x => x.Erstellt).HasColumnName("dErstellt").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(12);
			Property(x => x.Betreff).HasColumnName("cBetreff").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
			Property(x => x.Text).HasColumnName("cText").IsOptional().IsUnicode(false).HasColumnType("varchar");
			Property(x => x.Picture).HasColumnName("cPicture").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
			// cInet is a fixed single character.
			Property(x => x.Inet).HasColumnName("cInet").IsOptional().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(1);
			Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
		}
	}
}

/*
 * Maps the Nummern entity onto the tnummern table, which holds four optional int ids (kBestellung,
 * kAngebot, kRechnung, kKunde) and a one-character cInet column; the default constructor uses dbo.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
	public class NummernConfiguration : EntityTypeConfiguration<Nummern>
	{
		public NummernConfiguration()
			: this("dbo") {}
		
		public NummernConfiguration(string schema)
		{
			ToTable(schema + ".tnummern");
			// No id column is the key: Entity Framework identifies rows by the server-computed
			// bRowversion, so every id column may be null.
			HasKey(x => x.Rowversion);
			
			Property(x => x.BestellungId).HasColumnName("kBestellung").IsOptional().HasColumnType("int");
			Property(x => x.AngebotId).HasColumnName("kAngebot").IsOptional().HasColumnType("int");
			Property(x => x.RechnungId).HasColumnName("kRechnung").IsOptional().HasColumnType("int");
			Property(x => x.KundeId).HasColumnName("kKunde").IsOptional().HasColumnType("int");
			Property(x => x.Inet).HasColumnName("cInet").IsOptional().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(1);
			Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
		}
	}
}

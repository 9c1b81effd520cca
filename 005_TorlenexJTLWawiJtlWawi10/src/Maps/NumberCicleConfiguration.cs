/*
 * Maps the NumberCicle entity onto the tLaufendeNummern table and links each row optionally to a
 * company. The schema constructor first maps the columns, then calls InitializePartial to add the
 * relationship; the default constructor passes dbo.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
	public class NumberCicleConfiguration : EntityTypeConfiguration<NumberCicle>
	{
		public NumberCicleConfiguration()
			: this("dbo") {}
		
		public NumberCicleConfiguration(string schema)
		{
			ToTable(schema + ".tLaufendeNummern");
			HasKey(x => x.LaufendeNummerId);
			
			// Identity means the database assigns kLaufendeNummer on insert and Entity Framework
			// reads the new value back, so callers leave it unset.
			Property(x => x.LaufendeNummerId).HasColumnName("kLaufendeNummer").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
			Property(x => x.Name).HasColumnName("cName").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(100);
			Property(x => x.Nummer).HasColumnName("nNummer").IsOptional().HasColumnType("int");
			Property(x => x.Prefix).HasColumnName("cPrefix").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(20);
			Property(x => x.Suffix).HasColumnName("cSuffix").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(20);
			Property(x => x.FirmaId).HasColumnName("kFirma").IsOptional().HasColumnType("int");
			Property(x => x.Table).HasColumnName("cTable").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(100);
			Property(x => x.Column).HasColumnName("cColumn").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(100);
			Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
			Property(x => x.Anzeigename).HasColumnName("cAnzeigename").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(100);
			
			// Adds the relationship configuration on top of the column mappings above.
			InitializePartial();
		}
		
		private void InitializePartial()
		{
			// Optional many-to-one link: many rows may share one Company, a null FirmaId means no
			// company, and WithMany() gives Company no collection pointing back to these rows.
			HasOptional(x => x.Company).WithMany().HasForeignKey(x => x.FirmaId);
		}
	}
}

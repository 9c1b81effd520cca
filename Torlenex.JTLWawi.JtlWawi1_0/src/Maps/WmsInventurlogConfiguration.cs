/*
 * Maps the WmsInventurlog entity to tWmsInventurlog. It has an identity key, optional ids for
 * WmsInventur, storage place, article and user, the Mhd and Charge columns, and required Anzahl
 * and Differenz decimals. No relationships are configured, so those ids are plain int columns.
 * InitializePartial runs last.
 */
using System.Linq.Expressions;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
	public partial class WmsInventurlogConfiguration : EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.WmsInventurlog>
	{
		public WmsInventurlogConfiguration() : this("dbo")
		{
		}
		


		public WmsInventurlogConfiguration(string schema)
		{
			ToTable(schema + ".tWmsInventurlog");
		HasKey(x => x.WmsInventurlogId);
		Property(x => x.WmsInventurlogId).HasColumnName(@"kWmsInventurlog").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
		// This column may be null, so a log row can exist without a WmsInventur.
		Property(x => x.WmsInventurId).HasColumnName(@"kWmsInventur").IsOptional().HasColumnType("int");
		Property(x => x.WarenlagerPlatzId).HasColumnName(@"kWarenlagerPlatz").IsOptional().HasColumnType("int");
		Property(x => x.ArtikelId).HasColumnName(@"kArtikel").IsOptional().HasColumnType("int");
		Property(x => x.Mhd).HasColumnName(@"dMHD").IsOptional().HasColumnType("datetime");
		Property(x => x.Charge).HasColumnName(@"cCharge").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
		// Precision 28 with scale 14 leaves 14 digits before the point; the same holds for
		// Differenz.
		Property(x => x.Anzahl).HasColumnName(@"fAnzahl").IsRequired().HasColumnType("decimal").HasPrecision(28, 14);
		Property(x => x.Zeitstempel).HasColumnName(@"dZeitstempel").IsOptional().HasColumnType("datetime");
		Property(x => x.BenutzerId).HasColumnName(@"kBenutzer").IsOptional().HasColumnType("int");
		Property(x => x.Differenz).HasColumnName(@"fDifferenz").IsRequired().HasColumnType("decimal").HasPrecision(28, 14);
		Property(x => x.Typ).HasColumnName(@"nTyp").IsOptional().HasColumnType("int");
			InitializePartial();
		}
	
		partial void InitializePartial();
    }
}

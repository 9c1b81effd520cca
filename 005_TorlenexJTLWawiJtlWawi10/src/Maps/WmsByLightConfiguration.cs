/*
 * Maps the WmsByLight entity onto the tWMSByLight table. The schema constructor sets the key, the
 * columns and the row version, then calls InitializePartial, which here ties WarenlagerId to a
 * required WarenLager entity.
 */
using System.Linq.Expressions;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
	public partial class WmsByLightConfiguration : EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.WmsByLight>
	{
		public WmsByLightConfiguration() : this("dbo")
		{
		}
		


		public WmsByLightConfiguration(string schema)
		{
			ToTable(schema + ".tWMSByLight");
		HasKey(x => x.WmsByLightId);
		// The database generates this identity value on insert, and Entity Framework reads it back
		// after saving.
		Property(x => x.WmsByLightId).HasColumnName(@"kWMSByLight").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
		Property(x => x.Id).HasColumnName(@"cId").IsRequired().IsUnicode(false).HasColumnType("varchar").HasMaxLength(20);
		Property(x => x.BenutzerId).HasColumnName(@"kBenutzer").IsRequired().HasColumnType("int");
		Property(x => x.WarenlagerId).HasColumnName(@"kWarenlager").IsRequired().HasColumnType("int");
		Property(x => x.Zeitstempel).HasColumnName(@"dZeitstempel").IsRequired().HasColumnType("datetime");
		Property(x => x.Typ).HasColumnName(@"nTyp").IsRequired().HasColumnType("tinyint");
		Property(x => x.Aktiv).HasColumnName(@"nAktiv").IsRequired().HasColumnType("intbool");
		Property(x => x.ArbeitsPlatz).HasColumnName(@"cArbeitsPlatz").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(200);
		Property(x => x.PicklisteId).HasColumnName(@"kPickliste").IsOptional().HasColumnType("int");
		Property(x => x.PickAnzahl).HasColumnName(@"fPickAnzahl").IsOptional().HasColumnType("decimal").HasPrecision(28, 14);
		// The row version is the concurrency token: a save fails when the row changed after it was
		// loaded.
		Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
			InitializePartial();
		}
	
		partial void InitializePartial();

		partial void InitializePartial()
		{
		// Each record needs a warehouse, and the warehouse exposes no collection back to these
		// records. Under Entity Framework's default conventions, a required link like this is
		// mapped with cascade delete.
		HasRequired(x => x.WarenLager).WithMany().HasForeignKey(x => x.WarenlagerId);
		}
    }
}

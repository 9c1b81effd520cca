/*
 * Maps the WmsInventur entity to tWmsInventur: an identity key, optional comment, date, user,
 * status and warehouse columns, and a row version. InitializePartial runs at the end for any extra
 * configuration.
 */
using System.Linq.Expressions;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
	public partial class WmsInventurConfiguration : EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.WmsInventur>
	{
		public WmsInventurConfiguration() : this("dbo")
		{
		}
		


		public WmsInventurConfiguration(string schema)
		{
			ToTable(schema + ".tWmsInventur");
		HasKey(x => x.WmsInventurId);
		// This is an identity key assigned by the server.
		Property(x => x.WmsInventurId).HasColumnName(@"kWmsInventur").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
		Property(x => x.Kommentar).HasColumnName(@"cKommentar").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
		Property(x => x.Angelegt).HasColumnName(@"dAngelegt").IsOptional().HasColumnType("datetime");
		Property(x => x.BenutzerId).HasColumnName(@"kBenutzer").IsOptional().HasColumnType("int");
		Property(x => x.Status).HasColumnName(@"nStatus").IsOptional().HasColumnType("int");
		Property(x => x.WarenlagerId).HasColumnName(@"kWarenlager").IsOptional().HasColumnType("int");
		// Entity Framework adds the loaded value to the WHERE clause of updates and deletes. If no
		// rows are affected, it raises a concurrency exception.
		Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
			InitializePartial();
		}
	
		partial void InitializePartial();
    }
}

/*
 * Maps the NutzungsDaten entity onto the tNutzungsDaten table; every column is required, and the
 * default constructor uses the dbo schema.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
	public class NutzungsDatenConfiguration : EntityTypeConfiguration<NutzungsDaten>
	{
		public NutzungsDatenConfiguration()
			: this("dbo") {}
		
		public NutzungsDatenConfiguration(string schema)
		{
			ToTable(schema + ".tNutzungsDaten");
			HasKey(x => x.NutzungsDatenId);
			
			// kNutzungsDaten is not database-generated, so each new row needs its id assigned
			// before saving.
			Property(x => x.NutzungsDatenId).HasColumnName("kNutzungsDaten").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
			Property(x => x.Katalog).HasColumnName("cKatalog").IsRequired().HasColumnType("nvarchar").HasMaxLength(50);
			Property(x => x.Inhalt).HasColumnName("cInhalt").IsRequired().HasColumnType("nvarchar").HasMaxLength(255);
			Property(x => x.NutzungsTag).HasColumnName("dNutzungsTag").IsRequired().HasColumnType("datetime");
			// bRowversion is set by the server and checked on update and delete, so a row changed
			// elsewhere since loading causes a concurrency exception on save.
			Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
		}
	}
}

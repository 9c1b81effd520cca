/*
 * Maps the MediaServerFile entity onto the tMedienFile table for Entity Framework, naming each
 * column and its SQL type. The parameterless constructor passes "dbo" to the schema constructor,
 * which does all the mapping. The schema name is joined with a dot in front of the table name.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
	public class MediaServerFileConfiguration : EntityTypeConfiguration<MediaServerFile>
	{
		public MediaServerFileConfiguration()
			: this("dbo") {}
		
		public MediaServerFileConfiguration(string schema)
		{
			ToTable(schema + ".tMedienFile");
			HasKey(x => x.MedienFileId);
			
			// DatabaseGeneratedOption.None means the database does not create the key, so each new
			// row needs its kMedienFile value set before saving.
			Property(x => x.MedienFileId).HasColumnName("kMedienFile").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
			Property(x => x.MedienDirId).HasColumnName("kMedienDir").IsRequired().HasColumnType("int");
			Property(x => x.Name).HasColumnName("cName").IsRequired().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
			Property(x => x.Size).HasColumnName("nSize").IsOptional().HasColumnType("int");
			Property(x => x.Time).HasColumnName("dTime").IsOptional().HasColumnType("datetime");
			Property(x => x.Del).HasColumnName("nDel").IsRequired().HasColumnType("intbool");
			Property(x => x.ShopId).HasColumnName("kShop").IsRequired().HasColumnType("int");
			Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
		}
	}
}

/*
 * Maps the MediaServerFile entity onto the tMedienFile table with the Entity Framework 6 fluent
 * API, giving each property its column name, SQL type, nullability and length. The parameterless
 * constructor supplies the "dbo" schema and forwards to the schema constructor, which holds all of
 * the mapping.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
	public
	class MediaServerFileConfiguration : EntityTypeConfiguration<MediaServerFile>
	{
		public MediaServerFileConfiguration() : this(schema: "dbo")
		{
		}
		
		public MediaServerFileConfiguration(string schema)
		{
			ToTable($"{schema}.tMedienFile");
			HasKey(x => x.MedienFileId);
			// DatabaseGeneratedOption.None means the database does not create this key, so each
			// new MediaServerFile must carry its MedienFileId before it is saved.
			Property(x => x.MedienFileId).HasColumnName(@"kMedienFile").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
			Property(x => x.MedienDirId).HasColumnName(@"kMedienDir").IsRequired().HasColumnType("int");
			Property(x => x.Name).HasColumnName(@"cName").IsRequired().HasColumnType("nvarchar").HasMaxLength(255);
			Property(x => x.Size).HasColumnName(@"nSize").IsOptional().HasColumnType("int");
			Property(x => x.Time).HasColumnName(@"dTime").IsOptional().HasColumnType("datetime");
			Property(x => x.Del).HasColumnName(@"nDel").IsRequired().HasColumnType("intbool");
			Property(x => x.ShopId).HasColumnName(@"kShop").IsRequired().HasColumnType("int");
			// Because this is a row version, EF6 adds it to the WHERE clause of updates and
			// deletes, so a row changed by another writer in the meantime raises a concurrency
			// exception.
			Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed).HasMaxLength(8);
		}
	}
}

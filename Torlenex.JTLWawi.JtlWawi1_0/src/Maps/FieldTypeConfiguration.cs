/*
 * Maps the FieldType entity onto table tFeldTyp for Entity Framework, under the given schema or
 * dbo by default. The schema constructor sets the table, the key and each column's name, SQL type
 * and nullability, then calls InitializePartial, whose body adds nothing.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using Torlenex.JTLWawi.Modell;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
	// tFeldTyp
	public class FieldTypeConfiguration : EntityTypeConfiguration<FieldType>
	{
		public FieldTypeConfiguration()
			: this("dbo")
		{
		}

		public FieldTypeConfiguration(string schema)
		{
			// Table & Column Mappings
			ToTable(schema + ".tFeldTyp");
			HasKey(x => x.FeldTypId);
			Property(x => x.FeldTypId).HasColumnName("kFeldTyp").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity); // int
			Property(x => x.Name).HasColumnName("cName").IsRequired().HasColumnType("nvarchar").HasMaxLength(300); // nvarchar
			// Stored as tinyint, which holds only values from 0 to 255.
			Property(x => x.DatenTyp).HasColumnName("nDatenTyp").IsRequired().HasColumnType("tinyint"); // tinyint
			Property(x => x.Regex).HasColumnName("cRegEx").IsOptional().HasColumnType("nvarchar"); // nvarchar
			// The server sets this eight-byte row version and EF reads it back after each insert
			// and update. EF also checks it on update and delete as a concurrency token.
			Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed); // timestamp

			InitializePartial();
		}

		private void InitializePartial()
		{
		}
	}
}

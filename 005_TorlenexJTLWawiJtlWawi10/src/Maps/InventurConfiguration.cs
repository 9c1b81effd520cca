/*
 * Maps the Inventur entity onto the tInventur table for Entity Framework 6, giving the key and
 * each property's column name, SQL type, nullability and size. The parameterless constructor
 * passes dbo to the schema overload, which does all the mapping.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;
using CyvavanEntities = Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
	public class InventurConfiguration : EntityTypeConfiguration<CyvavanEntities.Inventur>
	{
		public InventurConfiguration()
			: this("dbo")
		{
		}
	
		public InventurConfiguration(string schema)
		{
			// The schema is joined with a dot, so schema "x" gives "x.tInventur".
			ToTable(schema + ".tInventur");
			// kInventur is an identity column, so the database assigns it on insert and the new
			// value is read back into InventurId.
			HasKey(x => x.InventurId);

			// Properties
			Property(x => x.InventurId)
				.HasColumnName(@"kInventur")
				.IsRequired()
				.HasColumnType("int")
				.HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
			Property(x => x.ArtikelId)
				.HasColumnName(@"kArtikel")
				.IsRequired()
				.HasColumnType("int");
			Property(x => x.WarenLagerPlatzId)
				.HasColumnName(@"kWarenLagerPlatz")
				.IsRequired()
				.HasColumnType("int");
			// Precision 28 with scale 14 leaves 14 digits before the decimal point.
			Property(x => x.Anzahl)
				.HasColumnName(@"fAnzahl")
				.IsRequired()
				.HasColumnType("decimal")
				.HasPrecision(28, 14);
			Property(x => x.Mhd)
				.HasColumnName(@"dMHD")
				.IsOptional()
				.HasColumnType("datetime");
			Property(x => x.Charge)
				.HasColumnName(@"cCharge")
				.IsOptional()
				.IsUnicode(false)
				.HasColumnType("varchar")
				.HasMaxLength(255);
			Property(x => x.Seriennummer)
				.HasColumnName(@"cSeriennummer")
				.IsOptional()
				.IsUnicode(false)
				.HasColumnType("varchar")
				.HasMaxLength(128);
			// As a row-version token, the original value is checked on update and delete, so a
			// save fails if another writer changed the row.
			Property(x => x.Rowversion)
				.HasColumnName(@"bRowversion")
				.IsRequired()
				.IsFixedLength()
				.HasColumnType("timestamp")
				.HasMaxLength(8)
				.IsRowVersion()
				.HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
		}
	}
}

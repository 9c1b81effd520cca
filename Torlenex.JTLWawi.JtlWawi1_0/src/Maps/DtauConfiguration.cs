/*
 * Maps the Dtau entity onto the tDTAUS table for Entity Framework 6, in the given schema or "dbo".
 * Every data column is optional: nvarchar strings with fixed maximum lengths plus a tinyint
 * Zahlung. The rowversion column doubles as the entity key.
 */
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
	public class DtauConfiguration : EntityTypeConfiguration<Dtau>
	{
		public DtauConfiguration() : this("dbo")
		{
		}
	
		public DtauConfiguration(string schema)
		{
			ToTable(schema + ".tDTAUS");
			// With the rowversion as the only key, EF tells Dtau rows apart solely by the
			// timestamp value the database computes for each row.
			this.HasKey(x => x.Rowversion);		

			// Properties
			this.Property(x => x.Name)
				.HasColumnName(@"cName")
				.IsOptional()
				.HasColumnType("nvarchar")
				.HasMaxLength(512);

			// Both Zeile columns are capped at 27 characters, KontoInhaber at 28, Blz at 8 and
			// KontoNr at 10, while Name allows 512.
			this.Property(x => x.Zeile1)
				.HasColumnName(@"cZeile1")
				.IsOptional()
				.HasColumnType("nvarchar")
				.HasMaxLength(27);

			this.Property(x => x.Zeile2)
				.HasColumnName(@"cZeile2")
				.IsOptional()
				.HasColumnType("nvarchar")
				.HasMaxLength(27);

			this.Property(x => x.Zahlung)
				.HasColumnName(@"nZahlung")
				.IsOptional()
				.HasColumnType("tinyint");

			this.Property(x => x.KontoInhaber)
				.HasColumnName(@"cKontoInhaber")
				.IsOptional()
				.HasColumnType("nvarchar")
				.HasMaxLength(28);

			this.Property(x => x.Blz)
				.HasColumnName(@"cBLZ")
				.IsOptional()
				.HasColumnType("nvarchar")
				.HasMaxLength(8);

			this.Property(x => x.KontoNr)
				.HasColumnName(@"cKontoNr")
				.IsOptional()
				.HasColumnType("nvarchar")
				.HasMaxLength(10);

			this.Property(x => x.Rowversion)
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

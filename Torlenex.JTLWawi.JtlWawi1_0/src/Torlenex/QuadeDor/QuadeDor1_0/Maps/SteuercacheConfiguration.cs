/*
 * Maps the tSteuercache table onto Steuercache, with "dbo" as the default schema forwarded by the
 * parameterless constructor. The key combines tax class id, tax rate and row version.
 */
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using System.Linq.Expressions;
using DelegateDecompiler;

namespace Torlenex.QuadeDor.QuadeDor1_0.Maps
{
	public class SteuercacheConfiguration
		: EntityTypeConfiguration<Steuercache>
	{
		public SteuercacheConfiguration()
			:this("dbo")
		{
		}

		public SteuercacheConfiguration(string schema)
		{
			ToTable(schema + ".tSteuercache");
			HasKey(x => new { x.SteuerklasseId, x.Steuersatz, x.Rowversion });

			Property(x => x.SteuerklasseId).HasColumnName("kSteuerklasse").IsRequired().HasColumnType("int");
			Property(x => x.Steuersatz).HasColumnName("fSteuersatz").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
			Property(x => x.FirmaId).HasColumnName("kFirma").IsOptional().HasColumnType("int");
			Property(x => x.SteuerzoneId).HasColumnName("kSteuerzone").IsOptional().HasColumnType("int");
			// The eight-byte SQL Server rowversion is a concurrency token. Entity Framework never
			// writes it and reads the database value back after inserts and updates. It also adds
			// the value to update and delete conditions, so a row changed in the meantime makes
			// the save fail.
			Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Computed);
		}
	}
}

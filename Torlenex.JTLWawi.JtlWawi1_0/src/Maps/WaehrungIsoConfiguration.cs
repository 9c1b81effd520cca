/*
 * Maps the currency ISO entity onto the tWaehrungISO table, using the dbo schema when none is
 * passed. Each property is bound to an explicitly named and typed column, and the rowversion
 * column serves as the key.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using System.Data.Entity.ModelConfiguration.Conventions;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps {
	public class WaehrungIsoConfiguration : EntityTypeConfiguration<WaehrungIso> {
		public WaehrungIsoConfiguration() : this("dbo") {

		}
		public WaehrungIsoConfiguration(string schema) {
			ToTable(schema + ".tWaehrungISO");
			HasKey(x => x.Rowversion);
			
				   Property(x => x.Iso).HasColumnName(@"cISO").IsOptional().HasColumnType("nvarchar").HasMaxLength(10);
				   Property(x => x.Name).HasColumnName(@"cName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
				   Property(x => x.Land).HasColumnName(@"cLand").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
				   // Because the column is a computed row version, EF never writes it, reads it
				   // back after each insert or update, and uses it as a concurrency token.
				   Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
		}
	}
}

/*
 * Maps the DropShippingPos entity onto the tDropShippingPos table for Entity Framework 6, in the
 * given schema or "dbo". Each row links a BestellPosId to a LieferantenBEstellungPosId.
 */
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
	public class DropShippingPosConfiguration : EntityTypeConfiguration<DropShippingPos>
	{
		public DropShippingPosConfiguration() : this("dbo")
		{
		}
	
		public DropShippingPosConfiguration(string schema)
		{
			ToTable(schema + ".tDropShippingPos");
			// The key combines both required int ids with the database-computed rowversion, so EF
			// identifies an entity by all three values together.
			this.HasKey(x => new { x.BestellPosId, x.LieferantenBEstellungPosId, x.Rowversion });		

			// Properties
			this.Property(x => x.BestellPosId)
				.HasColumnName(@"kBestellPos")
				.IsRequired()
				.HasColumnType("int");

			this.Property(x => x.LieferantenBEstellungPosId)
				.HasColumnName(@"kLieferantenBEstellungPos")
				.IsRequired()
				.HasColumnType("int");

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

/*
 * Maps the ShipmentClass entity onto the tVersandklasse table with an identity key, a required
 * name of up to 255 characters, and a row version the server maintains.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class ShipmentClassConfiguration : EntityTypeConfiguration<ShipmentClass>
    {
		public ShipmentClassConfiguration() : this("dbo")
		{
		}

		public ShipmentClassConfiguration(string schema)
		{
			ToTable(schema + ".tVersandklasse");
			           HasKey(x => x.VersandklasseId);
           Property(x => x.VersandklasseId).HasColumnName("kVersandklasse").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
           Property(x => x.Name).HasColumnName("cName").IsRequired().HasColumnType("nvarchar").HasMaxLength(255);
           Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
// Runs after all column setup. The hook is empty, so the mapping consists only of the statements
// above.
InitializePartial();
		}

		private void InitializePartial()
		{
		}
    }
}

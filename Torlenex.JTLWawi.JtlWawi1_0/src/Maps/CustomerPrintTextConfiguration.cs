/*
 * Maps customer print texts onto dbo.tKundenDrucktext by default, with an identity key and an
 * optional name of at most 255 characters. It also links each print text to its per-language rows.
 */
#pragma warning disable 1591

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
	using System.Data.Entity.ModelConfiguration;
	using System.ComponentModel.DataAnnotations.Schema;

	// tKundenDrucktext
	public class CustomerPrintTextConfiguration : EntityTypeConfiguration<Entities.CustomerPrintText>
	{
		public CustomerPrintTextConfiguration()
			:this("dbo")
		{
		}

		public CustomerPrintTextConfiguration(string schema)
		{
			ToTable(schema + ".tKundenDrucktext");
			HasKey(x => x.KundenDrucktextId);


			Property(x => x.KundenDrucktextId).HasColumnName(@"kKundenDrucktext").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
			Property(x => x.Name).HasColumnName(@"cName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
			Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
			// Relationships are configured only after the scalar columns are mapped.
			InitializePartial();
		}

        private void InitializePartial()
        {
            // One print text has many language rows. Each row must have this parent, found through
            // its own KundenDrucktextId, and has no navigation property back to it.
            HasMany(x => x.Sprachen).WithRequired().HasForeignKey(x => x.KundenDrucktextId);
        }
	}

}
#pragma warning restore 1591

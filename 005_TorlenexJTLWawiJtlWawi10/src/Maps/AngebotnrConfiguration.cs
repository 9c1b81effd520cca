/*
 * Maps the Angebotnr entity onto the tangebotnr table, dbo by default, as an int column and a
 * database-computed row version.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
	using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.ModelConfiguration;

	using Torlenex.JTLWawi.JtlWawi1_0.Entities;

	public class AngebotnrConfiguration : EntityTypeConfiguration<Angebotnr>
	{
		public AngebotnrConfiguration() : this("dbo")
		{
		}

		public AngebotnrConfiguration(string schema)
		{
			this.ToTable(schema + ".tangebotnr");
			// The key combines the int id with the row version, so both values are needed to
			// identify a tracked row.
			this.HasKey(x => new { x.AngebotNrId, x.Rowversion });

			// Properties
			this.Property(x => x.AngebotNrId).HasColumnName("kAngebotNr").IsRequired().HasColumnType("int");
			this.Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
		}
	}
}

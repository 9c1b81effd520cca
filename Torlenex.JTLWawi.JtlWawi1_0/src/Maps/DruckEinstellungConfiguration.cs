/*
 * Maps the DruckEinstellung entity onto the tDruckEinstellung table for Entity Framework 6, in the
 * given schema or "dbo". Each row ties a BenutzerId, an Arbeitsplatz string and a DruckvorlageId
 * to two printer name strings. All of these columns are required, the key is database-assigned,
 * and a timestamp column is used for concurrency checks.
 */
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
	public class DruckEinstellungConfiguration : EntityTypeConfiguration<DruckEinstellung>
	{
		public DruckEinstellungConfiguration() : this("dbo")
		{
		}
	
		public DruckEinstellungConfiguration(string schema)
		{
			ToTable(schema + ".tDruckEinstellung");
			// The key is an identity column. EF leaves it out of the INSERT and, after
			// SaveChanges, writes the value the database assigned back into DruckEinstellungId.
			this.HasKey(x => x.DruckEinstellungId);		

			// Properties
			this.Property(x => x.DruckEinstellungId)
				.HasColumnName(@"kDruckEinstellung")
				.IsRequired()
				.HasColumnType("int")
				.HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);

			this.Property(x => x.BenutzerId)
				.HasColumnName(@"kBenutzer")
				.IsRequired()
				.HasColumnType("int");

			// Arbeitsplatz and both printer names share the same nvarchar(64) limit and may not be
			// null.
			this.Property(x => x.Arbeitsplatz)
				.HasColumnName(@"cArbeitsplatz")
				.IsRequired()
				.HasColumnType("nvarchar")
				.HasMaxLength(64);

			this.Property(x => x.DruckvorlageId)
				.HasColumnName(@"kDruckvorlage")
				.IsRequired()
				.HasColumnType("int");

			this.Property(x => x.Druckername1)
				.HasColumnName(@"cDruckername1")
				.IsRequired()
				.HasColumnType("nvarchar")
				.HasMaxLength(64);

			this.Property(x => x.Druckername2)
				.HasColumnName(@"cDruckername2")
				.IsRequired()
				.HasColumnType("nvarchar")
				.HasMaxLength(64);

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

/*
 * Maps the DruckQueue entity onto the tDruckQueue table for Entity Framework 6, in the given
 * schema or "dbo". Apart from the identity key and the timestamp, every column is nullable: a
 * datetime Zeitstempel, a tinyint Status, and the int ids BenutzerId, LhmId and WarenlagerPlatzId.
 */
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
	public class DruckQueueConfiguration : EntityTypeConfiguration<DruckQueue>
	{
		public DruckQueueConfiguration() : this("dbo")
		{
		}
	
		public DruckQueueConfiguration(string schema)
		{
			ToTable(schema + ".tDruckQueue");
			// DruckQueueId is an identity column, so an inserted row gets its key from the
			// database, and EF copies that key back onto the entity.
			this.HasKey(x => x.DruckQueueId);		

			// Properties
			this.Property(x => x.DruckQueueId)
				.HasColumnName(@"kDruckQueue")
				.IsRequired()
				.HasColumnType("int")
				.HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);

			this.Property(x => x.Zeitstempel)
				.HasColumnName(@"dZeitstempel")
				.IsOptional()
				.HasColumnType("datetime");

			this.Property(x => x.BenutzerId)
				.HasColumnName(@"kBenutzer")
				.IsOptional()
				.HasColumnType("int");

			// As a tinyint, Status holds 0 to 255 or null.
			this.Property(x => x.Status)
				.HasColumnName(@"nStatus")
				.IsOptional()
				.HasColumnType("tinyint");

			this.Property(x => x.LhmId)
				.HasColumnName(@"kLHM")
				.IsOptional()
				.HasColumnType("int");

			this.Property(x => x.WarenlagerPlatzId)
				.HasColumnName(@"kWarenlagerPlatz")
				.IsOptional()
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

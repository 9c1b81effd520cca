/*
 * Maps the prep instructions of one box-content row onto schema +
 * ".tFbaPlacementShipmentPackageBoxContentPrepInstruction", defaulting to the "Amazon" schema.
 * Each instruction holds an optional owner code and an optional prep type, keyed by a database
 * identity. It must reference an existing box-content row through
 * kFbaPlacementShipmentPackageBoxContent, and that row lists its instructions in its
 * prep-instruction collection. Fee rows then hang off each instruction.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{ 
    public class Amazon_FbaPlacementShipmentPackageBoxContentPrepInstructionConfiguration : EntityTypeConfiguration<Amazon_FbaPlacementShipmentPackageBoxContentPrepInstruction>
	{
		public Amazon_FbaPlacementShipmentPackageBoxContentPrepInstructionConfiguration() : this("Amazon")
		{
		}

		public Amazon_FbaPlacementShipmentPackageBoxContentPrepInstructionConfiguration(string schema)
		{
			// Table & Schema Mapping
			ToTable(schema + ".tFbaPlacementShipmentPackageBoxContentPrepInstruction");
			HasKey(x => x.FbaPlacementShipmentPackageBoxContentPrepInstructionId);

			// Properties
			Property(x => x.FbaPlacementShipmentPackageBoxContentPrepInstructionId)
				.HasColumnName(@"kFbaPlacementShipmentPackageBoxContentPrepInstruction")
				.IsRequired()
				.HasColumnType("int")
				.HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);

			Property(x => x.FbaPlacementShipmentPackageBoxContentId)
				.HasColumnName(@"kFbaPlacementShipmentPackageBoxContent")
				.IsRequired()
				.HasColumnType("int");

			// The owner is a nullable tinyint, so an unset owner is stored as NULL and any set
			// value must lie between 0 and 255.
			Property(x => x.PrepOwner)
				.HasColumnName(@"nPrepOwner")
				.IsOptional()
				.HasColumnType("tinyint");

			Property(x => x.PrepType)
				.HasColumnName(@"cPrepType")
				.IsOptional()
				.HasColumnType("nvarchar")
				.HasMaxLength(255);


			// Relationships
			this.HasRequired(a => a.Amazon_FbaPlacementShipmentPackageBoxContent)
				.WithMany(b => b.Amazon_FbaPlacementShipmentPackageBoxContentPrepInstructions)
				.HasForeignKey(c => c.FbaPlacementShipmentPackageBoxContentId);
		}
	}
}

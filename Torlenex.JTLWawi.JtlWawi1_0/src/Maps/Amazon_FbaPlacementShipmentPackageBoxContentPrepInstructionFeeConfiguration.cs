/*
 * Maps fees charged for a single prep instruction onto schema +
 * ".tFbaPlacementShipmentPackageBoxContentPrepInstructionFee", with "Amazon" as the default
 * schema. The columns match those of the placement-option fee mapping: optional currency, amount
 * and description. The difference is that the parent here is a prep instruction rather than a
 * placement option. Each fee gets a database identity key and must reference its instruction
 * through kFbaPlacementShipmentPackageBoxContentPrepInstruction.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{ 
    public class Amazon_FbaPlacementShipmentPackageBoxContentPrepInstructionFeeConfiguration : EntityTypeConfiguration<Amazon_FbaPlacementShipmentPackageBoxContentPrepInstructionFee>
	{
		public Amazon_FbaPlacementShipmentPackageBoxContentPrepInstructionFeeConfiguration() : this("Amazon")
		{
		}

		public Amazon_FbaPlacementShipmentPackageBoxContentPrepInstructionFeeConfiguration(string schema)
		{
			// Table & Schema Mapping
			ToTable(schema + ".tFbaPlacementShipmentPackageBoxContentPrepInstructionFee");
			HasKey(x => x.FbaPlacementShipmentPackageBoxContentPrepInstructionFeeId);

			// Properties
			Property(x => x.FbaPlacementShipmentPackageBoxContentPrepInstructionFeeId)
				.HasColumnName(@"kFbaPlacementShipmentPackageBoxContentPrepInstructionFee")
				.IsRequired()
				.HasColumnType("int")
				.HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);

			Property(x => x.FbaPlacementShipmentPackageBoxContentPrepInstructionId)
				.HasColumnName(@"kFbaPlacementShipmentPackageBoxContentPrepInstruction")
				.IsRequired()
				.HasColumnType("int");

			Property(x => x.Currency)
				.HasColumnName(@"cCurrency")
				.IsOptional()
				.HasColumnType("nvarchar")
				.HasMaxLength(10);

			// A scale of 13 keeps up to 13 fractional digits, so 0.0000000000001 is stored
			// exactly, and up to 12 digits remain before the point.
			Property(x => x.Amount)
				.HasColumnName(@"fAmount")
				.IsOptional()
				.HasColumnType("decimal")
				.HasPrecision(25, 13);

			Property(x => x.Description)
				.HasColumnName(@"cDescription")
				.IsOptional()
				.HasColumnType("nvarchar")
				.HasMaxLength(1024);


			// Relationships
			this.HasRequired(a => a.Amazon_FbaPlacementShipmentPackageBoxContentPrepInstruction)
				.WithMany(b => b.Amazon_FbaPlacementShipmentPackageBoxContentPrepInstructionFees)
				.HasForeignKey(c => c.FbaPlacementShipmentPackageBoxContentPrepInstructionId);
		}
	}
}

/*
 * Maps the time-model entries. Each entry is a weekday with a from and to time of day, and it
 * belongs to one time model and one time-model type. This mapping defines both one-to-many
 * relationships, including the ResPl_TimeModelEntries collections on the model and the type.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
	public class ResPl_TimeModelEntryConfiguration 
		: EntityTypeConfiguration<ResPl_TimeModelEntry>
	{
		/// <summary>
		/// The default constructor uses the ResPl schema.
		/// </summary>
		public ResPl_TimeModelEntryConfiguration() : this("ResPl")
		{

		}

		/// <summary>
		/// nWeekDay is a tinyint with range 0 to 255. nFromTime and nToTime are SQL time columns,
		/// so they hold a time of day without a date. The mapping enforces no ordering between
		/// them.
		/// </summary>
		public ResPl_TimeModelEntryConfiguration(string schema)
		{
			   // bRowversion below makes updates and deletes compare the stored timestamp, so a
			   // row changed since it was loaded raises a concurrency exception.
			   ToTable(schema + ".tTimeModelEntry");
               // The key is identity-generated, so a new entry's id is known only after
               // SaveChanges.
               HasKey(x => x.TimeModelEntryId);

			    // Properties
				//TimeModelEntryId
		        Property(x => x.TimeModelEntryId)
		            .HasColumnName(@"kTimeModelEntry")
		            .IsRequired()
					.HasColumnType("int")
		            .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);

				//TimeModelId
		        Property(x => x.TimeModelId)
		            .HasColumnName(@"kTimeModel")
		            .IsRequired()
					.HasColumnType("int");

				//WeekDay
		        Property(x => x.WeekDay)
		            .HasColumnName(@"nWeekDay")
		            .IsRequired()
					.HasColumnType("tinyint");

				//FromTime
		        Property(x => x.FromTime)
		            .HasColumnName(@"nFromTime")
		            .IsRequired()
					.HasColumnType("time");

				//ToTime
		        Property(x => x.ToTime)
		            .HasColumnName(@"nToTime")
		            .IsRequired()
					.HasColumnType("time");

				//TimeModelTypeId
		        Property(x => x.TimeModelTypeId)
		            .HasColumnName(@"kTimeModelType")
		            .IsRequired()
					.HasColumnType("int");

				//Created
		        Property(x => x.Created)
		            .HasColumnName(@"dCreated")
		            .IsRequired()
					.HasColumnType("datetimeoffset");

				//LastModified
		        Property(x => x.LastModified)
		            .HasColumnName(@"dLastModified")
		            .IsRequired()
					.HasColumnType("datetimeoffset");

				//Rowversion
		        Property(x => x.Rowversion)
		            .HasColumnName(@"bRowversion")
		            .IsRequired()
		            .IsFixedLength()
					.HasColumnType("timestamp")
		            .HasMaxLength(8)
		            .IsRowVersion()
		            .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);

			    // Relationships
			    HasRequired(a => a.ResPl_TimeModel)
			        .WithMany(b => b.ResPl_TimeModelEntries)
			        .HasForeignKey(c => c.TimeModelId); // FK_ResPl_TimeModelEntry_ResPl_TimeModel

			    // Both foreign keys are required, so an entry must reference an existing time
			    // model and an existing time-model type.
			    HasRequired(a => a.ResPl_TimeModelType)
			        .WithMany(b => b.ResPl_TimeModelEntries)
			        .HasForeignKey(c => c.TimeModelTypeId); // FK_ResPl_TimeModelEntry_ResPl_TimeModelType

		}
	}
}

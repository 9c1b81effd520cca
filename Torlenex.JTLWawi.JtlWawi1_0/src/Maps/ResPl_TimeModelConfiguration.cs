/*
 * Maps time models: named records with creation and modification offsets and a row version. The
 * model's entries collection is configured from the entry mapping, because this file declares no
 * relationships.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
	public class ResPl_TimeModelConfiguration 
		: EntityTypeConfiguration<ResPl_TimeModel>
	{
		/// <summary>
		/// The default constructor targets the ResPl schema.
		/// </summary>
		public ResPl_TimeModelConfiguration() : this("ResPl")
		{

		}

		public ResPl_TimeModelConfiguration(string schema)
		{
			   // A different schema argument only changes the prefix, for example "dbo" gives
			   // dbo.tTimeModel.
			   ToTable(schema + ".tTimeModel");
               // The key is an identity column, and the 255 limit on cName is checked by EF
               // validation before the insert when validation is enabled.
               HasKey(x => x.TimeModelId);

			    // Properties
				//TimeModelId
		        Property(x => x.TimeModelId)
		            .HasColumnName(@"kTimeModel")
		            .IsRequired()
					.HasColumnType("int")
		            .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);

				//Name
		        Property(x => x.Name)
		            .HasColumnName(@"cName")
		            .IsRequired()
					.HasColumnType("nvarchar")
		            .HasMaxLength(255);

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

		}
	}
}
